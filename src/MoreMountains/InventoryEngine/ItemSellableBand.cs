namespace MoreMountains.InventoryEngine
{
	/// <summary>
	/// The value band of a sellable item.
	/// </summary>
	public enum ItemSellableBand { Low, Medium, High }
}
