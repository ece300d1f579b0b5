using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace MoreMountains.InventoryEngine
{
	/// <summary>
	/// Shows an inventory of the scene, found by name, as one slot per content index, laid out in columns.
	/// </summary>
	public class InventoryDisplay : MonoBehaviour
	{
		public string TargetInventoryName;
		public string PlayerID;
		public bool EnableNavigation;
		public int NumberOfColumns;

		/// <summary>
		/// The inventory named TargetInventoryName, once found.
		/// </summary>
		public Inventory TargetInventory { get; protected set; }

		/// <summary>
		/// The slots built for the inventory, in content order.
		/// </summary>
		public List<InventorySlot> SlotContainer { get; protected set; }

		/// <summary>
		/// Finds the target inventory and builds one slot per content index as children of this object.
		/// </summary>
		protected virtual void Start()
		{
			TargetInventory = FindObjectsOfType<Inventory>().FirstOrDefault(inventory => inventory.name == TargetInventoryName);
			if (TargetInventory == null)
			{
				return;
			}

			SlotContainer = new List<InventorySlot>();
			for (int i = 0; i < TargetInventory.Content.Length; i++)
			{
				GameObject slotObject = new GameObject("Slot " + i);
				slotObject.transform.SetParent(transform, false);
				InventorySlot slot = slotObject.AddComponent<InventorySlot>();
				slot.ParentInventoryDisplay = this;
				slot.Index = i;
				SlotContainer.Add(slot);
			}
		}
	}
}
