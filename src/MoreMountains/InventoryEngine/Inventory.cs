using UnityEngine;

namespace MoreMountains.InventoryEngine
{
	/// <summary>
	/// The items of one inventory, by slot index. Displays find an inventory by its object's name.
	/// </summary>
	public class Inventory : MonoBehaviour
	{
		/// <summary>
		/// The kinds of inventory a character has.
		/// </summary>
		public enum InventoryTypes { Main, Equipment }

		public InventoryTypes InventoryType = InventoryTypes.Main;
		public InventoryItem[] Content;
	}
}
