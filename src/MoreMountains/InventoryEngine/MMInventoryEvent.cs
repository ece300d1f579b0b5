using MoreMountains.Tools;

namespace MoreMountains.InventoryEngine
{
	/// <summary>
	/// What happened in an inventory or its display.
	/// </summary>
	public enum MMInventoryEventType { Select, ItemSelected, ItemRosterChange, SlotMovementEnd, InventoryLoaded }

	/// <summary>
	/// Where an item of an event comes from.
	/// </summary>
	public enum ItemSourceType { None }

	/// <summary>
	/// An event of one inventory and player, about a slot and its item.
	/// </summary>
	public struct MMInventoryEvent
	{
		public MMInventoryEventType InventoryEventType;
		public InventorySlot Slot;
		public string TargetInventoryName;
		public InventoryItem EventItem;
		public int Quantity;
		public int Index;
		public string PlayerID;
		public ItemSourceType ItemSourceType;

		/// <summary>
		/// Sends the event to every MMInventoryEvent listener.
		/// </summary>
		public static void Trigger(MMInventoryEventType eventType, InventorySlot slot, string targetInventoryName, InventoryItem eventItem, int quantity, int index, string playerID, ItemSourceType itemSourceType)
		{
			MMEventManager.TriggerEvent(new MMInventoryEvent { InventoryEventType = eventType, Slot = slot, TargetInventoryName = targetInventoryName, EventItem = eventItem, Quantity = quantity, Index = index, PlayerID = playerID, ItemSourceType = itemSourceType });
		}
	}
}
