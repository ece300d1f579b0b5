using System.Collections.Generic;
using UnityEngine;

namespace MoreMountains.Tools
{
	/// <summary>
	/// Records the positions its object goes through, frame after frame, so that a follower can trail it
	/// </summary>
	public class MMPositionRecorder : MonoBehaviour
	{
		/// how many frames behind this object the target position lags
		public int FramesBehind = 10;

		protected Queue<Vector3> _positions;

		protected virtual void Awake()
		{
			_positions = new Queue<Vector3>();
		}

		protected virtual void LateUpdate()
		{
			_positions.Enqueue(transform.position);
			if (_positions.Count > FramesBehind)
			{
				_positions.Dequeue();
			}
		}

		/// <summary>
		/// Returns the position this object had FramesBehind frames ago (its oldest recorded one until then, its current one before any)
		/// </summary>
		public virtual Vector3 GetTargetPosition()
		{
			return (_positions.Count > 0) ? _positions.Peek() : transform.position;
		}
	}
}
