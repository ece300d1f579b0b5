using UnityEngine;

namespace MoreMountains.Tools
{
	/// <summary>
	/// Handles the triggers and collisions of its object; MMTriggerAndCollisionDisabler turns it off for a while.
	/// </summary>
	public class MMTriggerAndCollision : MonoBehaviour
	{
	}
}
