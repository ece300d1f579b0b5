using UnityEngine;

namespace MoreMountains.Tools
{	
	/// <summary>
	/// An event triggered when a player enters or exits a CinemachineZone
	/// </summary>
	public struct MMCinemachineZoneEvent
	{
		/// <summary>
		/// One shared instance serves every call, so its fields always hold the most recently
		/// triggered zone and type.
		/// </summary>
		private static MMCinemachineZoneEvent e;
		public MMCinemachineZone Zone;
        public MMCinemachineZoneEventTypes Type;
		public static void Trigger(MMCinemachineZone zone, MMCinemachineZoneEventTypes type)
		{
			e.Zone = zone;
			e.Type = type;
			MMEventManager.TriggerEvent(e);
		}
	}
}
