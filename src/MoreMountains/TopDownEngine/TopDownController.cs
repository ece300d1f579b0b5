using UnityEngine;

namespace MoreMountains.TopDownEngine
{
	/// <summary>
	/// The body that moves a character, with the state of its contact with the ground.
	/// </summary>
	public class TopDownController : MonoBehaviour
	{
		/// the controller's state
		public TopDownControllerState State { get; protected set; } = new TopDownControllerState();
	}

	/// <summary>
	/// What a controller knows about its contact with the ground.
	/// </summary>
	public class TopDownControllerState
	{
		/// true on the frame the controller lands
		public bool JustGotGrounded { get; set; }
	}
}
