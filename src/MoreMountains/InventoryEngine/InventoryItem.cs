using UnityEngine;

namespace MoreMountains.InventoryEngine
{
	/// <summary>
	/// An item asset that an inventory holds in its slots.
	/// </summary>
	public class InventoryItem : BaseItem
	{
		public ItemRarity Rarity;
		public string Description;

		/// <summary>
		/// True when there is no item: a missing reference or a destroyed asset.
		/// </summary>
		public static bool IsNull(InventoryItem item)
		{
			return item == null;
		}
	}
}
