/*
 * Tests an inventory view and item labels. A display lays inventory slots out in a navigable grid.
 * A filter shows one category, moves or clears the selection, and switches between the main and
 * key-item panels. The view refreshes on roster changes of its own inventory and player. The class
 * also records each MMInventoryEvent it hears, and xUnit's Dispose after each test stops that
 * listening. A second test checks the Spanish labels of categories and value bands, and how rarity
 * is read from an item's field or from a legacy line of its description.
 */
using System.Collections.Generic;
using System.Linq;
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class InventoryTests : EngineTest, MMEventListener<MMInventoryEvent>, System.IDisposable
{
	readonly List<MMInventoryEvent> _events = new List<MMInventoryEvent>();

	void MMEventListener<MMInventoryEvent>.OnMMEvent(MMInventoryEvent inventoryEvent) { _events.Add(inventoryEvent); }

	public void Dispose() { this.MMEventStopListening<MMInventoryEvent>(); }

	static InventoryItem Item(BaseItem.CategoryItem category, ItemRarity rarity = ItemRarity.Unspecified, string description = null)
	{
		var item = ScriptableObject.CreateInstance<InventoryItem>();
		item.categoryName = category;
		item.Rarity = rarity;
		item.Description = description;
		return item;
	}

	static Transform Child(Transform parent, string name, params System.Type[] components)
	{
		// Activated only after it is parented, so it first becomes active already under parent.
		GameObject go = Build(name, components);
		go.transform.SetParent(parent);
		go.SetActive(true);
		return go.transform;
	}

	[Fact]
	public void FilterSortsNavigatesMovesSelectionAndSwitchesPanels()
	{
		Build("EventSystem", typeof(EventSystem)).SetActive(true);
		GameObject main = Build("MainInventory", typeof(Inventory));
		// Eleven slots, with items at 1, 3, 4 and 7 and the rest empty.
		var content = new InventoryItem[11];
		content[1] = Item(BaseItem.CategoryItem.Consumable);
		content[3] = Item(BaseItem.CategoryItem.KeyElement);
		content[4] = Item(BaseItem.CategoryItem.Consumable);
		content[7] = Item(BaseItem.CategoryItem.Sellable);
		main.GetComponent<Inventory>().Content = content;
		main.SetActive(true);

		Transform canvas = Build("InventoryCanvasGroup").transform;
		canvas.gameObject.SetActive(true);
		GameObject section = Build("InventorySection", typeof(CanvasGroup), typeof(InventoryDisplay));
		InventoryDisplay display = section.GetComponent<InventoryDisplay>();
		display.TargetInventoryName = "MainInventory";
		display.PlayerID = "Player1";
		display.EnableNavigation = true;
		display.NumberOfColumns = 4;
		section.transform.SetParent(canvas);
		section.SetActive(true);
		CanvasGroup keyPanel = Child(canvas, "KeyInventorySection", typeof(CanvasGroup)).GetComponent<CanvasGroup>();
		Button all = Child(canvas, "All", typeof(Button)).GetComponent<Button>();
		Button consumable = Child(canvas, "Consumable", typeof(Button)).GetComponent<Button>();
		Button keyItems = Child(canvas, "KeyItems", typeof(Button)).GetComponent<Button>();
		Child(canvas, "Filter", typeof(FilterInventory));
		// Listening begins here; the test later reads the last recorded event.
		this.MMEventStartListening<MMInventoryEvent>();
		Engine.Step();

		// None: every slot, filled ones first in index order, in a grid of 4 columns.
		List<InventorySlot> slots = display.SlotContainer;
		// slots is indexed by inventory position, while shown lists the visible slots in display
		// order.
		InventorySlot[] shown = section.GetComponentsInChildren<InventorySlot>();
		Assert.Equal(new[] { 1, 3, 4, 7, 0, 2, 5, 6, 8, 9, 10 }, shown.Select(s => s.Index));
		// Grid example: shown[5] sits in row 1, column 1 of four columns, so its up is shown[1],
		// down shown[9], left shown[4] and right shown[6].
		Navigation nav = shown[5].navigation;
		Assert.Equal(new Selectable[] { shown[1], shown[9], shown[4], shown[6] }, new[] { nav.selectOnUp, nav.selectOnDown, nav.selectOnLeft, nav.selectOnRight });
		Assert.Null(shown[0].navigation.selectOnUp);
		Assert.Null(shown[4].navigation.selectOnLeft);
		Assert.Null(shown[3].navigation.selectOnRight);
		// shown[7] ends row 1 and there is no shown[11] below it, so its down is null.
		Assert.Null(shown[7].navigation.selectOnDown);
		Assert.Null(shown[10].navigation.selectOnRight);

		// The key item is selected; Consumable hides it and the selection goes to slot 1.
		EventSystem.current.SetSelectedGameObject(slots[3].gameObject);
		// Slot 3 holds the KeyElement item, which the Consumable filter hides.
		consumable.onClick.Invoke();
		Engine.Step();
		Assert.Equal(new[] { 1, 4 }, section.GetComponentsInChildren<InventorySlot>().Select(s => s.Index));
		// Slots 1 and 4 become neighbours in the filtered row; slot 1 comes first and has no left.
		Assert.Equal(new Selectable[] { null, slots[4] }, new[] { slots[1].navigation.selectOnLeft, slots[1].navigation.selectOnRight });
		Assert.Same(slots[1].gameObject, EventSystem.current.currentSelectedGameObject);

		// Both consumables are used up: nothing is left to select.
		content[1] = content[4] = null;
		// The test edits its own array, then reports the change for MainInventory and Player1.
		MMInventoryEvent.Trigger(MMInventoryEventType.ItemRosterChange, null, "MainInventory", null, 0, 0, "Player1", ItemSourceType.None);
		Engine.Step();
		Assert.Null(EventSystem.current.currentSelectedGameObject);
		Assert.Empty(section.GetComponentsInChildren<InventorySlot>());
		MMInventoryEvent cleared = _events.Last();
		Assert.Equal(MMInventoryEventType.Select, cleared.InventoryEventType);
		Assert.Null(cleared.EventItem);

		// Events of another inventory or player leave the view as it is.
		content[6] = Item(BaseItem.CategoryItem.Consumable);
		MMInventoryEvent.Trigger(MMInventoryEventType.ItemRosterChange, null, "EquipmentInventory", null, 0, 0, "Player1", ItemSourceType.None);
		MMInventoryEvent.Trigger(MMInventoryEventType.ItemRosterChange, null, "MainInventory", null, 0, 0, "Player2", ItemSourceType.None);
		Engine.Step();
		Assert.False(slots[6].gameObject.activeSelf);
		MMInventoryEvent.Trigger(MMInventoryEventType.ItemRosterChange, null, "MainInventory", null, 0, 0, "Player1", ItemSourceType.None);
		Engine.Step();
		Assert.True(slots[6].gameObject.activeSelf);

		// The key-items panel replaces the main one until a category is picked.
		CanvasGroup mainPanel = section.GetComponent<CanvasGroup>();
		keyItems.onClick.Invoke();
		// Checked before any Step: the panel switch happens inside the click.
		Assert.Equal((0f, false, 1f, true), (mainPanel.alpha, mainPanel.blocksRaycasts, keyPanel.alpha, keyPanel.blocksRaycasts));
		all.onClick.Invoke();
		Engine.Step();
		Assert.Equal((1f, true, 0f, false), (mainPanel.alpha, mainPanel.blocksRaycasts, keyPanel.alpha, keyPanel.blocksRaycasts));
		Assert.Equal(11, section.GetComponentsInChildren<InventorySlot>().Length);
		Assert.DoesNotContain(Engine.Log, line => line.StartsWith("Error:"));
	}

	[Fact]
	public void LabelsAndRarity()
	{
		var categories = new[] { BaseItem.CategoryItem.None, BaseItem.CategoryItem.Consumable, BaseItem.CategoryItem.Sellable, BaseItem.CategoryItem.HealingConsumable, BaseItem.CategoryItem.Boost, BaseItem.CategoryItem.KeyElement, BaseItem.CategoryItem.Transport, (BaseItem.CategoryItem)99 };
		// The undefined value 99 gets the same label as None.
		Assert.Equal(new[] { "Sin categoría", "Consumible", "Vendible", "Consumible de curación", "Potenciador", "Objeto clave", "Transporte", "Sin categoría" }, categories.Select(ItemClassificationDisplay.GetSpanishLabel));
		var bands = new[] { ItemSellableBand.Low, ItemSellableBand.Medium, ItemSellableBand.High, (ItemSellableBand)99 };
		// The undefined band gets the not-applicable label.
		Assert.Equal(new[] { "Valor bajo", "Valor medio", "Valor alto", "No aplica" }, bands.Select(ItemClassificationDisplay.GetSpanishLabel));

		// A rarity set on the item wins over a legacy line in its description.
		Assert.Equal(ItemRarity.Rare, ItemRarityUtility.Resolve(Item(BaseItem.CategoryItem.None, ItemRarity.Rare, "Rarity: Épico")));
		Assert.Equal(ItemRarity.Epic, ItemRarityUtility.Resolve(Item(BaseItem.CategoryItem.None, ItemRarity.Unspecified, "Rarity: Épico\nA blade.")));
		// A leading CRLF is skipped, and the key Rareza with the value poco_común is read as
		// Uncommon.
		Assert.Equal(ItemRarity.Uncommon, ItemRarityUtility.Resolve(Item(BaseItem.CategoryItem.None, ItemRarity.Unspecified, "\r\nRareza: poco_común")));
		// A key with no value yields Unspecified.
		Assert.Equal(ItemRarity.Unspecified, ItemRarityUtility.Resolve(Item(BaseItem.CategoryItem.None, ItemRarity.Unspecified, "Rarity:\nA blade.")));

		// The legacy line is removed together with its CRLF; the lines after it stay as they are.
		Assert.Equal("A blade.\nSharp.", ItemRarityUtility.RemoveLegacyRarityLine("Rarity: Épico\r\nA blade.\nSharp."));
		Assert.Equal(string.Empty, ItemRarityUtility.RemoveLegacyRarityLine("Rareza: legendario"));
		// Lines whose value is empty or unknown are kept unchanged.
		Assert.Equal("Rarity:\nA blade.", ItemRarityUtility.RemoveLegacyRarityLine("Rarity:\nA blade."));
		Assert.Equal("Rarity: shiny\nA blade.", ItemRarityUtility.RemoveLegacyRarityLine("Rarity: shiny\nA blade."));
		Assert.Equal("Just a blade.", ItemRarityUtility.RemoveLegacyRarityLine("Just a blade."));
	}
}
