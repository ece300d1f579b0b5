using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace MoreMountains.Tools
{
	/// <summary>
	/// MMMovement contains useful static functions related to movement
	/// </summary>
	public static partial class MMMovement
	{
		/// <summary>
		/// Moves an object accessible in the transform passed in parameters
		/// along the specified curve for the specified duration.
		/// Use by itself or as a coroutine.
		/// Example : StartCoroutine(MMMovement.MoveTransformAlongCurve(myTransform,curve,3.0f))
		/// </summary>
		/// <param name="target">Target.</param>
		/// <param name="movementCurve">Movement curve.</param>
		/// <param name="duration">Duration.</param>
		public static IEnumerator MoveTransformAlongCurve(Transform target, AnimationCurve movementCurve, float duration)
		{
			// A destroyed or missing transform ends the coroutine at once instead of throwing on
			// the first frame.
			if (target == null)
			{
				yield break;
			}

			float journey = 0f;
			float curvePercent = 0f;
			float initialHeight = target.position.y;
			Vector3 newPosition;

			while (curvePercent < 1)
			{
				journey += Time.deltaTime;
				// With duration 2 and frames of 0.5s, the percent runs 0.25, 0.5, 0.75, 1.0; the
				// last frame may overshoot 1, and a zero duration gives infinity on the first
				// frame.
				curvePercent = journey / duration;

				// The curve value is added to the start height, in world Y; X and Z stay where the
				// transform is.
				newPosition.x = target.position.x;
				newPosition.y = initialHeight + movementCurve.Evaluate(curvePercent);
				newPosition.z = target.position.z;
				target.position = newPosition;

				yield return null;
			}
		}

		/// <summary>
		/// Moves the object accessible in the target aspect passed in parameters toward the specified destination, at the specified speed.
		/// If you want an object to smoothly follow another one, yiu'll need to call this methid either in ÙpdateÚ or ÙonCollisionStayÚ.
		/// </summary>
		/// <param name="target">Target.</param>
		/// <param name="newPosition">New position.</param>
		/// <param name="speed">Speed.</param>
		public static void MoveTransformToDestination(Transform target, Vector3 newPosition, float speed)
		{
			// Speed is a Lerp fraction per call, not units per second: 0.1 covers a tenth of the
			// remaining gap each call, and values of 1 or more snap to the destination.
			target.position = Vector3.Lerp(target.position, newPosition, speed);
		}
    }
}
