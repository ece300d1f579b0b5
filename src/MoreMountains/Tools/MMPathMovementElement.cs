using System;
using UnityEngine;

namespace MoreMountains.Tools
{
	/// <summary>
	/// One point of a path, and how the move that ends on it runs.
	/// </summary>
	[Serializable]
	public class MMPathMovementElement
	{
		/// how the duration of the move to this point is set : by its travel time, or by its speed
		public enum DurationModes { TravelTime, Speed }

		/// the position of the point, relative to the start of the path
		public Vector3 PathPosition;
		/// the seconds the move to this point takes
		public float TravelTime = 1f;
		/// multiplies the pace of the move to this point
		public float TimeMultiplier = 1f;
		/// on the last point, closes the path back onto its first point
		public bool Loop;
		/// whether the move to this point lasts its TravelTime or follows from its Speed
		public DurationModes DurationMode = DurationModes.TravelTime;
		/// the speed of the move to this point, in Speed mode
		public float Speed = 1f;
	}
}
