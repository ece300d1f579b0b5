using UnityEngine;

namespace MoreMountains.InventoryEngine
{
	/// <summary>
	/// The base of the item assets: the category an item is filed under.
	/// </summary>
	public class BaseItem : ScriptableObject
	{
		/// <summary>
		/// The item categories. A filter casts its buttons' places to these values, so None (every item,
		/// the "All" button) comes first and Consumable second.
		/// </summary>
		public enum CategoryItem { None, Consumable, Sellable, HealingConsumable, Boost, KeyElement, Transport }

		public CategoryItem categoryName;
	}
}
