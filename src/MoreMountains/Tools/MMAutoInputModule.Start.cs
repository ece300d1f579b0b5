using UnityEngine;
using System.Collections;
using UnityEngine.EventSystems;
using System.Collections.Generic;

namespace MoreMountains.Tools
{	
	/// <summary>
	/// Custom input module for GamePad-Keyboard compatible 2D games.
	/// </summary>
	public partial class MMAutoInputModule : MonoBehaviour
	{
		protected IEnumerator Start()
		{
			while (true)
			{
				// Each pass only waits half a second; the loop never exits while the component is
				// enabled.
				yield return new WaitForSeconds(0.5f);
			}
		}
	}
}
