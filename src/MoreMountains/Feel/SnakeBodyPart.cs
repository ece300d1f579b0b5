/*
 * Turns an object into one snake segment that each frame moves to the position its recorder gives,
 * plays feedbacks when eaten or newly added, and grows the snake when it touches a pickable
 * object. The snake is looked up by tag in Awake.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using MoreMountains.Tools;
using MoreMountains.Feedbacks;

namespace MoreMountains.Feel
{	
	/// <summary>
	/// A class used to turn objects into a snake
	/// </summary>
	[RequireComponent(typeof(BoxCollider2D))]
	public class SnakeBodyPart : MonoBehaviour
	{
		[MMReadOnly]
		public MMPositionRecorder TargetRecorder;
		public MMFeedbacks EatFeedback;
		public MMFeedbacks NewFeedback;
		[MMReadOnly]
		public int Offset;
		[MMReadOnly]
		public int Index;

		protected Snake _snake;
		protected BoxCollider2D _collider2D;

		protected virtual void Awake()
		{
			// Needs an active object tagged "Snake" that carries a Snake component.
			_snake = GameObject.FindGameObjectWithTag("Snake").GetComponent<Snake>();
			_collider2D = GetComponent<BoxCollider2D>();
		}

		protected virtual IEnumerator ActivateCollider()
		{
			yield return null;
			_collider2D.enabled = true;
		}

		protected void Update()
		{	
			transform.position = TargetRecorder.GetTargetPosition();
		}

		public virtual void Eat(float animationDuration)
		{
			EatFeedback?.PlayFeedbacks(transform.position);
		}

		public virtual void New()
		{
			// Calling New also grows the snake by one more part.
			_snake.AddNewBodyPart();
			NewFeedback?.PlayFeedbacks(transform.position);
		}

		protected void OnTriggerEnter2D(Collider2D other)
		{
			if (other.gameObject.MMGetComponentNoAlloc<Pickable>() != null)
			{
				other.gameObject.MMGetComponentNoAlloc<Pickable>().PickMe();
				// Deactivating the picked object keeps it from triggering again.
				other.gameObject.SetActive(false);
				_snake.AddNewBodyPart();
			}
		}
	}
}
