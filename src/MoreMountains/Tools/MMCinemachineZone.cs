using UnityEngine;

namespace MoreMountains.Tools
{
	/// <summary>
	/// A camera zone; MMCinemachineZoneEvent tells listeners when the player enters or leaves it.
	/// </summary>
	public class MMCinemachineZone : MonoBehaviour
	{
	}
}
