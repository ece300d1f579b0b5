using UnityEngine;

namespace MoreMountains.Feedbacks.URP
{	
	/// <summary>
	/// Holds a reference to the scarecrow object of the demo scene.
	/// </summary>
	public class Scarecrow : MonoBehaviour 
	{
		/// <summary>
		/// Public so the scene object can be assigned in the inspector.
		/// </summary>
		public GameObject scareCrow;

		
	}
}
