using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace MoreMountains.Tools
{
	/// <summary>
	/// Add this component to an empty game object and it'll be turned into a path. 
	/// </summary>
    [AddComponentMenu("More Mountains/Tools/Movement/MMPath")] 
	public partial class MMPath : MonoBehaviour
	{
		/// Returns the enumerated position of the point of the path
		/// <returns>The enumerator.</returns>
		/// <param name="start">Start.</param>
		/// <param name="end">End.</param>
		/// <param name="t">T.</param>
		IEnumerator<Vector3> GetPositionEnumerator(Vector3 start, Vector3 end, float t)
		{
			// Unclamped linear interpolation: t of 0.5 from (0,0,0) to (2,0,0) gives (1,0,0), and
			// t outside 0 to 1 goes past the ends.
			yield return start + ((end - start) * t);
		}
	}
}
