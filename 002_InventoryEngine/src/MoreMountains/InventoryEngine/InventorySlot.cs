using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace MoreMountains.InventoryEngine
{
	/// <summary>
	/// A selectable slot of a display, showing the item at its index in the display's inventory.
	/// </summary>
	public class InventorySlot : Button
	{
		public InventoryDisplay ParentInventoryDisplay;
		public int Index;

		/// <summary>
		/// Selecting the slot raises ItemSelected for the item it shows (null for an empty slot).
		/// </summary>
		public override void OnSelect(BaseEventData eventData)
		{
			base.OnSelect(eventData);
			InventoryItem item = ParentInventoryDisplay.TargetInventory.Content[Index];
			MMInventoryEvent.Trigger(MMInventoryEventType.ItemSelected, this, ParentInventoryDisplay.TargetInventoryName, item, 0, Index, ParentInventoryDisplay.PlayerID, ItemSourceType.None);
		}
	}
}
