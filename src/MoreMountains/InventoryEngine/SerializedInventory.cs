using System;
using UnityEngine;
using UnityEngine.UI;
using MoreMountains.Tools;

namespace MoreMountains.InventoryEngine
{	
	/// <summary>
	/// Use this serializable version of the inventory as a container in classes where you need to store an inventory
	/// </summary>
	[Serializable]
	public class SerializedInventory
	{
		/// <summary>
		/// Rows and columns give the grid layout; ContentType and ContentQuantity are parallel
		/// arrays holding one entry per slot.
		/// </summary>
		public int NumberOfRows;
		public int NumberOfColumns;
		public Inventory.InventoryTypes InventoryType;
		public bool DrawContentInInspector;
		public string[] ContentType;
		public int[] ContentQuantity;
		public string InventoryName = "Inventory";			
	}
}
