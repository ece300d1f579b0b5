using UnityEngine;

namespace MoreMountains.Tools
{
	/// <summary>
	/// Asks the faders of that ID to fade in over the duration.
	/// </summary>
	public struct MMFadeInEvent
	{
		public float Duration;
		public MMTweenType Curve;
		public int ID;
		public bool IgnoreTimeScale;
		public Vector3 WorldPosition;

		public static void Trigger(float duration, MMTweenType tween, int id, bool ignoreTimeScale, Vector3 worldPosition)
		{
			MMEventManager.TriggerEvent(new MMFadeInEvent { Duration = duration, Curve = tween, ID = id, IgnoreTimeScale = ignoreTimeScale, WorldPosition = worldPosition });
		}
	}

	/// <summary>
	/// Asks the faders of that ID to fade out over the duration.
	/// </summary>
	public struct MMFadeOutEvent
	{
		public float Duration;
		public MMTweenType Curve;
		public int ID;
		public bool IgnoreTimeScale;
		public Vector3 WorldPosition;

		public static void Trigger(float duration, MMTweenType tween, int id, bool ignoreTimeScale, Vector3 worldPosition)
		{
			MMEventManager.TriggerEvent(new MMFadeOutEvent { Duration = duration, Curve = tween, ID = id, IgnoreTimeScale = ignoreTimeScale, WorldPosition = worldPosition });
		}
	}
}
