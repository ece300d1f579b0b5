using UnityEngine;

namespace MoreMountains.Tools
{
	/// <summary>
	/// An object of a pool: once enabled, it turns itself off when its LifeTime has run.
	/// </summary>
	public class MMPoolableObject : MonoBehaviour
	{
		/// the seconds the object stays on once enabled; 0 keeps it on
		public float LifeTime = 0f;

		protected float _disableTime;

		/// <summary>
		/// Turns the object off once its LifeTime has run.
		/// </summary>
		protected virtual void Update()
		{
			if ((LifeTime > 0f) && (Time.time >= _disableTime))
			{
				gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Starts the LifeTime from now.
		/// </summary>
		protected virtual void OnEnable()
		{
			_disableTime = Time.time + LifeTime;
		}

		/// <summary>
		/// Called when the object is turned off.
		/// </summary>
		protected virtual void OnDisable()
		{
		}
	}
}
