using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Collections;

namespace MoreMountains.Tools
{
	/// <summary>
	/// An extension class to be able to move an object (not a rigidbody here) in multiple ways to reach a specific destination
	/// </summary>
	public static partial class MMMovement 
	{
		/// <summary>
		/// A coroutine used to move a transform from its initial position to the one passed in parameters (vectors) in the specified time.
		/// </summary>
		/// <returns>The from to.</returns>
		/// <param name="objectToMove">Object to move.</param>
		/// <param name="initialPosition">Initial position.</param>
		/// <param name="destination">Destination.</param>
		/// <param name="duration">Duration.</param>
		public static IEnumerator MoveFromTo(Transform objectToMove, Vector3 initialPosition, Vector3 destination, float duration)
		{
			float journey=0;
			float startTime=Time.time;        
			// Because of <=, a zero duration still runs one frame, while a negative duration moves
			// nothing.
			while (journey <= duration)
			{
				journey = Time.time - startTime;        
				// Checked every frame because the transform can be destroyed while the coroutine
				// waits between frames.
				if(objectToMove != null)
				{
				// The position follows the time gone by, in world space, whatever the frame rate or
				// the object's rotation, and ends on the destination.
				objectToMove.position = Vector3.Lerp(initialPosition, destination, journey < duration ? journey/duration : 1f);
				}
				yield return null;
			}
		}

		/// <summary>
		/// A coroutine to move a transform from its current position to the one passed as parameter (vector) in the specified time.
		/// </summary>
		/// <returns>The to.</returns>
		/// <param name="objectToMove">Object to move.</param>
		/// <param name="destination">Destination.</param>
		/// <param name="duration">Duration.</param>
		public static IEnumerator MoveTo(Transform objectToMove, Vector3 destination, float duration)
		{
			float journey=0;
			float startTime=Time.time;        
			Vector3 initialPosition=objectToMove.position;
			while (journey <= duration)
			{
				journey = Time.time - startTime;        
				if(objectToMove!=null)
				{
				// As MoveFromTo, from where the object stood when the coroutine started.
				objectToMove.position = Vector3.Lerp(initialPosition, destination, journey < duration ? journey/duration : 1f);
				}				
				yield return null;
			}	
		}
	
		/// <summary>
		/// A coroutine used to bounce slightly along the z axis the object passed as parameter.
		/// </summary>
		/// <returns>The shiver.</returns>
		/// <param name="objectToShiver">Object to shiver.</param>
		/// <param name="shiverAmplitude">Shiver amplitude.</param>
		/// <param name="duration">Duration.</param>
		public static IEnumerator Shiver(Transform objectToShiver, float shiverAmplitude, float duration)
		{
			float journey=0;
			float startTime=Time.time;        
			while (journey <= duration)
			{
				journey = Time.time - startTime;        
				// Each frame adds a new random z offset between minus and plus the amplitude, and
				// earlier offsets are never undone.
				objectToShiver.transform.Translate(new Vector3(0,0,Random.Range(-shiverAmplitude,shiverAmplitude)));
				yield return null;
			}	
		}
	}
}
