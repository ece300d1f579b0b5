using UnityEngine;
using System.Collections;
using System.Collections.Generic;


namespace MoreMountains.Tools
{	
	[RequireComponent(typeof(MMPath))]
	/// <summary>
	/// Add this component to any object to make it move along a path, as you previously defined with gizmos
	/// </summary>
	public partial class MMPathMovement : MonoBehaviour 
	{
		/// the possible movement loop patterns :
		/// Once : path is done once, and the object stops right at the end
		/// Loop : when the end is reached, the object respawns at the start and does it again
		/// PingPong : moves back and forth along the path
		/// Random : moves along the path in a random order
		public enum MovementType { Once, Loop, PingPong, Random }
		
		/// true if the object is supposed to be following the path right now
		[Header("Behavior")]
		[Tooltip("true if the object is supposed to be following the path right now")]
		public bool Moving;
		/// Whether or not it'll play on awake
		[Tooltip("Whether or not it'll play on awake")]
		public bool PlaysOnAwake=true;

		[Header("Movement")]
		/// should this object rotate towards its destination ?
		[Tooltip("should this object rotate towards its destination ?")]
		public bool RotationOrientsTowardsDirection=true;
		/// should this object follow the orientation of the path ?
		[Tooltip("should this object follow the orientation of the path ?")]
		public bool OrientationFollowsPath=false;
		/// the different loop patterns : from once (1) to ping pong (3)
		[Tooltip("the different loop patterns : from once (1) to ping pong (3)")]
		public MovementType Movement = MovementType.Once;
		/// the horizontal offset, to "shift" the object from its original position
		[Tooltip("the horizontal offset, to 'shift' the object from its original position")]
		public Vector3 PositionOffset=Vector3.zero;
		
		[Header("Speed")]
		/// the base speed, cannot be negative
		[Tooltip("the base speed, cannot be negative")]		
		public float Speed=1f;
		
		public delegate void OnLastPointReachedDelegate();
		
		/// <summary>
		/// Seconds left before the current step counts as finished; in Speed mode it is recomputed
		/// every frame.
		/// </summary>
		protected float remainingStepDuration;
		protected float destinationDistance;
		[MMReadOnly]
		public Vector3 _diff;
		[MMReadOnly]
		public float _originalZRotation;
		protected bool initialized=false;
		protected MMPath _path;
		protected IEnumerator<Vector3> _coroutine;
		protected Vector3 _newPosition;
		protected float _newZRotation;
		protected Vector3 _initialPosition;
		protected MMPathMovementElement _currentElement;
		protected int _currentIndex;
		
		/// <summary>
		/// Initializes the path.
		/// </summary>
		protected virtual void InitializePath()
		{
			// Guards against re-running setup; ResetToFirstPoint clears the flag to force a
			// rebuild.
			if (initialized)
			{				
				return;
			}	
			// the path is laid out from where the object stands when it is first set up; a restart keeps that start
			if (_path==null)
			{
				_initialPosition=transform.position;
			}
			_path = GetComponent<MMPath>();
			if (_path==null)
			{
				return;
			}
			// A fresh enumerator restarts interpolation from the first segment.
			_coroutine = _path.InterpolatedPoints;	
			// Index 1 is the first destination, since the object starts on element 0.
			_currentIndex = 1;
			
			// we move to the first point
			if (Movement == MovementType.PingPong)
			{
				// PingPong places the object straight on element 0 and needs at least two elements
				// to move between.
				if (_path.PathElements.Count > 1)
				{
					_currentElement = _path.PathElements[0];
					_newPosition = _initialPosition + _currentElement.PathPosition;
					transform.position = _newPosition;					
				}
				else
				{
					if (Application.isPlaying || PlaysOnAwake)
					{
						Debug.Log("MMPath : Path on "+transform.name+" has no nodes. Add some in your scene to make it move. This game object will only be supported by MMPath once it does ");
					}
				}
			}
			else if (_path.PathElements.Count > 0)
			{
				// Other modes snap to the first point, element 0 laid out from the start.
				_newPosition = _initialPosition + _path.PathElements[0].PathPosition;
				transform.position = _newPosition;
			}
			
			initialized=true;
			
			// In edit mode only the start position is set; no step is prepared, nor on a path
			// with no second point to move to.
			if (Application.isPlaying && _path.PathElements.Count > 1)
			{
				PrepareNextMove();
			}
		}
		
		/// <summary>
		/// Initialization
		/// </summary>
		protected void Awake()
		{ 
			if (Application.isPlaying && PlaysOnAwake)
			{
				InitializePath();
				Moving=true;
			}
		}
		
		/// <summary>
		/// Prepares the next move, storing current and future destination, rotation, distances to travel
		/// </summary>
		protected virtual void PrepareNextMove()
		{
			_currentElement = _path.PathElements[_currentIndex];
			// Each target is laid out from the start, as the first point is, and shifted by the offset.
			Vector3 nextPosition = _initialPosition + _path.PathElements[_currentIndex].PathPosition + PositionOffset;
			
			// we initialize our speed and duration for the next move
			remainingStepDuration = _currentElement.TravelTime;
			
			// Distance and direction are taken from where the object is now, so overshoot from the
			// last step is corrected.
			destinationDistance=Vector3.Distance(nextPosition,transform.position);
			_diff = (nextPosition - transform.position).normalized;
		}			

		/// <summary>
		/// Update
		/// </summary>
		protected virtual void Update()
		{
			_updateMovement();
		}
				
		/// <summary>
		/// On update, moves the object and computes rotation
		/// </summary>
		protected virtual void _updateMovement()
		{			
			if (Application.isPlaying)
			{
				if (_currentElement != null)
				{
					if (_currentElement.DurationMode == MMPathMovementElement.DurationModes.Speed)
					{
						// In Speed mode the duration follows from the distance still to go: 6 units
						// at speed 2 gives 3 seconds.
						remainingStepDuration=destinationDistance/_currentElement.Speed;
					}
				}
			}
			
			
			_originalZRotation = transform.rotation.eulerAngles.z;
			// With no step prepared there is nothing to move along.
			if ((!Moving || (Time.deltaTime==0f) || (_currentElement==null)))
			{
				return;
			}

			// The fraction of the distance still to go that is covered this frame, so the step
			// ends on its point when its time is up.
			float movementSpeed = Mathf.Clamp01(Time.deltaTime*Speed*_currentElement.TimeMultiplier/remainingStepDuration);

			_newPosition = transform.position + (_diff * destinationDistance*movementSpeed);
			destinationDistance -= destinationDistance*movementSpeed;
			// Angle is unsigned, 0 to 180; a downward direction flips it below so the rotation
			// covers the full circle.
			_newZRotation = Vector3.Angle(_diff,Vector3.right);
			
			if (_diff.y<0)
			{
				_newZRotation=-_newZRotation;
			}					
			// A zero direction can make the angle NaN, which would break the rotation.
			if (float.IsNaN(_newZRotation))
			{
				_newZRotation=0f;
			}
	
			transform.position = _newPosition;
			
			if (RotationOrientsTowardsDirection)
			{
				transform.rotation = Quaternion.AngleAxis(_newZRotation, Vector3.forward);
			}

			remainingStepDuration -= Time.deltaTime;
						
			if (remainingStepDuration<=0)
			{
				// Steps advance only when the timer runs out, not when the target is reached.
				if (_currentIndex + 1 < _path.PathElements.Count) // if that's not the last step yet
				{
					_currentIndex++;
					this.PrepareNextMove();
				}
				else // if we've reached our path's last node
				{
					switch(Movement)
					{						
						case MovementType.Once:
							Moving=false;
							break;
						case MovementType.Loop:
							ResetToFirstPoint();
							InitializePath();
							this.PrepareNextMove();
							break;
						
						case MovementType.PingPong:
							// Reversing changes the path's own shared list, so other users of this
							// MMPath see the new order.
							_path.PathElements.Reverse();
							ResetToFirstPoint();
							this.PrepareNextMove();
							break;
						
						case MovementType.Random:
							// Random moves on to an element of the path picked at random.
							_currentIndex = _path.PathElements.IndexOf(_path.GetRandomPathElement());
							this.PrepareNextMove();
							break;
					}
				}
			}
		}
		
		/// <summary>
		/// Makes the object move along the path
		/// </summary>
		public virtual void StartMovement()
		{
			InitializePath();
			Moving=true;
		}
		
		/// <summary>
		/// Stops the object movement along the path
		/// </summary>
		public virtual void StopMovement()
		{
			Moving=false;
		}
		
		/// <summary>
		/// Sets the object back to its starting point
		/// </summary>
		public virtual void ResetToFirstPoint()
		{
			// Clearing the flag lets InitializePath snap the object back to the first point.
			initialized=false;
			InitializePath();
		}
	}
}
