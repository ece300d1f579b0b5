namespace MoreMountains.InventoryEngine
{
	/// <summary>
	/// How rare an item is; Unspecified leaves it to the item's description.
	/// </summary>
	public enum ItemRarity { Unspecified, Common, Uncommon, Rare, Epic, Legendary }
}
