using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace MoreMountains.Tools
{
	/// <summary>
	/// An extension class to add to any object and allow it to follow a path
	/// </summary>
    [AddComponentMenu("More Mountains/Tools/Movement/MMPathMovement")] 
	public partial class MMPathMovement : MonoBehaviour
	{
		/// <summary>
		/// Follows a path
		/// </summary>
		/// <returns>The path position.</returns>
		/// <param name="PathToFollow">Path to follow.</param>
		/// <param name="speed">Speed.</param>
		/// <param name="direction">Direction.</param>
		IEnumerator<Vector3> GetPathPosition(MMPath PathToFollow, float speed, int direction)
		{
            // Ends at once, so enumerating yields no positions whatever path, speed or direction
            // is passed.
            yield break;
		}	
	}
}
