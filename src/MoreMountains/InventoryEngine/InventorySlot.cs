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
	}
}
