using UnityEngine;

namespace MoreMountains.Tools
{
	/// <summary>
	/// A singleton kept across scene loads; a newer instance replaces the older one, which is destroyed.
	/// </summary>
	public class MMPersistentHumbleSingleton<T> : MonoBehaviour where T : Component
	{
		protected static T _instance;

		/// the current instance
		public static T Instance { get { return _instance; } }

		/// <summary>
		/// On awake, destroys the older instance, takes its place and is kept across scene loads.
		/// </summary>
		protected virtual void Awake()
		{
			if (_instance != null)
			{
				Destroy(_instance.gameObject);
			}
			_instance = this as T;
			DontDestroyOnLoad(this.gameObject);
		}
	}
}
