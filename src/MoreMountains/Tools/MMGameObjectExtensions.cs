using UnityEngine;

namespace MoreMountains.Tools
{
	/// <summary>
	/// Extensions of GameObject
	/// </summary>
	public static class MMGameObjectExtensions
	{
		/// <summary>
		/// Returns the object's first component of type T, or null, without allocating
		/// </summary>
		public static T MMGetComponentNoAlloc<T>(this GameObject @this) where T : Component
		{
			return @this.GetComponent<T>();
		}
	}
}
