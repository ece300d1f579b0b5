using UnityEngine;

namespace MoreMountains.InventoryEngine
{
	/// <summary>
	/// Use this enum to categorize your item classes
	/// </summary>
	public enum ClunkyItemClasses  { Weapon, Consumables, TemporaryEffect, RareItem, SlotUnlocker, UselessToSell, QuestItem, Key, Map, BonusItem }
}
