/*
 * Filters the slots of main-type inventory displays by item category and switches between a main
 * panel and a key-items panel. Inventory events, category clicks, enabling and Start only set a
 * dirty flag. LateUpdate then collects the slots again and reorders, hides and re-links them at
 * most once per frame. Within each display, filled slots come first in index order and empty ones
 * follow. Hidden slots are left out of explicit navigation, and the selection moves to a visible
 * slot when the selected slot belongs to that display. Serialized references left empty are looked
 * up by child object names.
 */
using System.Collections.Generic;
using System.Linq;
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class FilterInventory : MonoBehaviour, MMEventListener<MMInventoryEvent>
{
    [Header("Inventary Slots")]
    [SerializeField]
    private List<MoreMountains.InventoryEngine.InventorySlot> inventorySlots;
    [SerializeField]
    private Transform inventorySlotsParent;

    [Space]
    [Header("Inventary Details")]
    [SerializeField]
    private CanvasGroup inventoryDetails;
    [SerializeField]
    private CanvasGroup keyInventoryDetails;

    [Space]
    [Header("Category Buttons")]
    [SerializeField]
    private List<Button> categoryButtons;
    [SerializeField]
    private Button keyInventoryButton;

    // ID del botón que filtra por categoría
    private MoreMountains.InventoryEngine.BaseItem.CategoryItem _selectedCategory = 0;
    /// <summary>
    /// Any number of events in one frame cause a single rebuild, because LateUpdate consumes the
    /// flag once.
    /// </summary>
    private bool _layoutDirty;

    private void OnEnable()
    {
        // Only fields that are still null or empty get filled, so calling this again from Start
        // keeps values found here or set in the inspector.
        ResolveReferences();
        _layoutDirty = true;
        this.MMEventStartListening<MMInventoryEvent>();
    }

    private void OnDisable()
    {
        this.MMEventStopListening<MMInventoryEvent>();
    }

    public void OnMMEvent(MMInventoryEvent inventoryEvent)
    {
        // Events for another inventory name or player are ignored only once at least one slot is
        // known; with an empty slot list every event falls through.
        if (inventorySlots != null && inventorySlots.Count > 0 && !inventorySlots.Any(slot =>
            slot != null
            && slot.ParentInventoryDisplay != null
            && slot.ParentInventoryDisplay.TargetInventoryName == inventoryEvent.TargetInventoryName
            && slot.ParentInventoryDisplay.PlayerID == inventoryEvent.PlayerID))
        {
            return;
        }

        // Any other event type leaves the flag unchanged.
        switch (inventoryEvent.InventoryEventType)
        {
            case MMInventoryEventType.SlotMovementEnd:
            case MMInventoryEventType.ItemRosterChange:
            case MMInventoryEventType.ItemSelected:
            case MMInventoryEventType.InventoryLoaded:
                _layoutDirty = true;
                break;
        }
    }

    private void LateUpdate()
    {
        if (!_layoutDirty)
        {
            return;
        }

        // The flag is cleared before the work, so an event raised during the refresh schedules
        // another pass on the next frame instead of being lost.
        _layoutDirty = false;
        // Slots are gathered again on every pass, so slots that displays create after startup are
        // included.
        ResolveInventorySlots();
        RefreshLayout();
    }

    // Subscribe buttons to a filter by ID
    private void Start()
    {
        ResolveReferences();

        if (categoryButtons != null)
        {
            for (int i = 0; i < categoryButtons.Count; i++)
            {
                Button button = categoryButtons[i];
                if (button == null)
                {
                    continue;
                }

                // A C# for loop shares one variable across iterations, so each listener needs its
                // own copy. Otherwise every button would filter by the final count. The button at
                // list position 2 filters by category value 2.
                int categoryIndex = i;
                button.onClick.AddListener(() => GetItemsByCategory((MoreMountains.InventoryEngine.BaseItem.CategoryItem)categoryIndex));
            }
        }
        _layoutDirty = true;
        if (keyInventoryButton != null)
        {
            keyInventoryButton.onClick.AddListener(ShowKeyInventory);
        }
    }

    /// <summary>
    /// Shows the main panel first; the new filter is applied in the next LateUpdate.
    /// </summary>
    public void GetItemsByCategory(MoreMountains.InventoryEngine.BaseItem.CategoryItem categoryName)
    {
        ShowMainInventory();
        _selectedCategory = categoryName;
        _layoutDirty = true;
    }

    private void RefreshLayout()
    {
        // Captures the selection before slots are reordered or deactivated.
        MoreMountains.InventoryEngine.InventorySlot currentSlot = EventSystem.current != null && EventSystem.current.currentSelectedGameObject != null
            ? EventSystem.current.currentSelectedGameObject.GetComponent<MoreMountains.InventoryEngine.InventorySlot>()
            : null;
        bool previousSelectionStillVisible = currentSlot != null && inventorySlots.Contains(currentSlot);

        foreach (IGrouping<MoreMountains.InventoryEngine.InventoryDisplay, MoreMountains.InventoryEngine.InventorySlot> displayGroup in inventorySlots.GroupBy(slot => slot.ParentInventoryDisplay))
        {
            MoreMountains.InventoryEngine.InventoryDisplay display = displayGroup.Key;
            if (display == null || display.TargetInventory == null || display.TargetInventory.InventoryType != MoreMountains.InventoryEngine.Inventory.InventoryTypes.Main)
            {
                continue;
            }

            // The sort key is 0 for a filled slot and 1 for an empty or out-of-range slot, then
            // the slot index. For example, slots 0 (empty), 1, 2 and 3 (empty) come out as 1, 2,
            // 0, 3.
            List<MoreMountains.InventoryEngine.InventorySlot> slots = displayGroup
                .OrderBy(slot => GetItem(slot) == null || MoreMountains.InventoryEngine.InventoryItem.IsNull(GetItem(slot)) ? 1 : 0)
                .ThenBy(slot => slot.Index)
                .ToList();
            List<MoreMountains.InventoryEngine.InventorySlot> visibleSlots = new List<MoreMountains.InventoryEngine.InventorySlot>();

            foreach (MoreMountains.InventoryEngine.InventorySlot slot in slots)
            {
                MoreMountains.InventoryEngine.InventoryItem item = GetItem(slot);
                bool isNull = MoreMountains.InventoryEngine.InventoryItem.IsNull(item);
                // Under None, empty slots stay visible too. Under any other category, only filled
                // slots whose item has that category are shown.
                bool showSlot = _selectedCategory == MoreMountains.InventoryEngine.BaseItem.CategoryItem.None
                    || (!isNull && item.categoryName == _selectedCategory);

                slot.gameObject.SetActive(showSlot);
                // Every slot, hidden or not, is moved to the end in sorted order, so sibling order
                // ends up matching the sort.
                slot.transform.SetAsLastSibling();

                if (showSlot)
                {
                    visibleSlots.Add(slot);
                }
            }

            // Navigation is built only from visible slots, so arrow keys skip the hidden ones.
            RefreshNavigation(display, visibleSlots);

            if (previousSelectionStillVisible && currentSlot.ParentInventoryDisplay == display)
            {
                MoreMountains.InventoryEngine.InventorySlot selectableSlot = currentSlot;
                // If the selected slot is now hidden or empty, this falls back to the first
                // visible filled slot, then to the first visible slot.
                if (!visibleSlots.Contains(selectableSlot) || MoreMountains.InventoryEngine.InventoryItem.IsNull(GetItem(selectableSlot)))
                {
                    selectableSlot = visibleSlots.FirstOrDefault(slot => !MoreMountains.InventoryEngine.InventoryItem.IsNull(GetItem(slot)))
                        ?? visibleSlots.FirstOrDefault();
                }

                if (selectableSlot != null && selectableSlot.isActiveAndEnabled)
                {
                    // Setting the object that is already selected does not send a new select
                    // event, so OnSelect is called directly to refresh that slot.
                    if (EventSystem.current.currentSelectedGameObject == selectableSlot.gameObject)
                    {
                        selectableSlot.OnSelect(new BaseEventData(EventSystem.current));
                    }
                    else
                    {
                        EventSystem.current.SetSelectedGameObject(selectableSlot.gameObject);
                    }
                }
                else
                {
                    // When no visible slot can be selected, the selection is cleared and a Select
                    // event with no item is raised for this display's inventory and player.
                    EventSystem.current.SetSelectedGameObject(null);
                    MMInventoryEvent.Trigger(MMInventoryEventType.Select, null, display.TargetInventoryName, null, 0, 0, display.PlayerID, ItemSourceType.None);
                }
            }
        }
    }

    /// <summary>
    /// Returns null when the inventory or its content is missing or the index falls outside the
    /// content. Callers also test the result with InventoryItem.IsNull.
    /// </summary>
    private static MoreMountains.InventoryEngine.InventoryItem GetItem(MoreMountains.InventoryEngine.InventorySlot slot)
    {
        MoreMountains.InventoryEngine.Inventory inventory = slot.ParentInventoryDisplay.TargetInventory;
        if (inventory == null || inventory.Content == null || slot.Index < 0 || slot.Index >= inventory.Content.Length)
        {
            return null;
        }

        return inventory.Content[slot.Index];
    }

    private static void RefreshNavigation(MoreMountains.InventoryEngine.InventoryDisplay display, List<MoreMountains.InventoryEngine.InventorySlot> slots)
    {
        if (!display.EnableNavigation)
        {
            return;
        }

        // Clamped to at least 1 so the modulo below never divides by zero.
        int columns = Mathf.Max(1, display.NumberOfColumns);
        for (int i = 0; i < slots.Count; i++)
        {
            Navigation navigation = slots[i].navigation;
            navigation.mode = Navigation.Mode.Explicit;
            // For example, with 3 columns and 7 visible slots, slot 4 links up to 1, left to 3 and
            // right to 5, with no down link. Slot 5 has no right link because 6 % 3 is 0. Slot 6
            // has neither a left nor a right link.
            navigation.selectOnUp = i >= columns ? slots[i - columns] : null;
            navigation.selectOnDown = i + columns < slots.Count ? slots[i + columns] : null;
            navigation.selectOnLeft = i % columns > 0 ? slots[i - 1] : null;
            navigation.selectOnRight = (i + 1) % columns != 0 && i + 1 < slots.Count ? slots[i + 1] : null;
            // Navigation is a struct, so the edited copy has to be assigned back.
            slots[i].navigation = navigation;
        }
    }

    private void ShowMainInventory()
    {
        SetActiveMainInventory(true);
        SetActiveKeyInventory(false);
    }

    private void ShowKeyInventory()
    {
        SetActiveMainInventory(false);
        SetActiveKeyInventory(true);
    }

    /// <summary>
    /// Hides the panel through alpha and raycast blocking; its objects stay active.
    /// </summary>
    private void SetActiveMainInventory(bool isActive)
    {
        if (inventoryDetails != null)
        {
            inventoryDetails.alpha = isActive ? 1 : 0;
            inventoryDetails.blocksRaycasts = isActive;
        }
    }
    private void SetActiveKeyInventory(bool isActive)
    {
        if (keyInventoryDetails != null)
        {
            keyInventoryDetails.alpha = isActive ? 1 : 0;
            keyInventoryDetails.blocksRaycasts = isActive;
        }
    }

    private void ResolveReferences()
    {
        if (inventorySlots == null)
        {
            inventorySlots = new List<MoreMountains.InventoryEngine.InventorySlot>();
        }

        if (categoryButtons == null)
        {
            categoryButtons = new List<Button>();
        }

        // The search root is the nearest object named InventoryCanvasGroup, starting with this
        // object itself, or this transform if none is found.
        Transform canvasGroup = FindInParents(transform, "InventoryCanvasGroup");
        Transform searchRoot = canvasGroup != null ? canvasGroup : transform;

        if (inventorySlotsParent == null)
        {
            inventorySlotsParent = FindChild(searchRoot, "InventorySection");
        }

        if (inventoryDetails == null)
        {
            inventoryDetails = FindComponent<CanvasGroup>(searchRoot, "InventorySection");
        }

        if (keyInventoryDetails == null)
        {
            keyInventoryDetails = FindComponent<CanvasGroup>(searchRoot, "KeyInventorySection");
        }

        // List positions become category values, so "All" takes value 0 when it is found. Both
        // spellings are tried, and each one that exists takes the next index.
        if (categoryButtons.Count == 0)
        {
            AddButtonIfFound(categoryButtons, searchRoot, "All");
            AddButtonIfFound(categoryButtons, searchRoot, "Consumible");
            AddButtonIfFound(categoryButtons, searchRoot, "Consumable");
        }

        if (keyInventoryButton == null)
        {
            // Tries both names, without and with a space.
            keyInventoryButton = FindComponent<Button>(searchRoot, "KeyItems");
            if (keyInventoryButton == null)
            {
                keyInventoryButton = FindComponent<Button>(searchRoot, "Key Items");
            }
        }
    }

    private void ResolveInventorySlots()
    {
        // Includes inactive displays. Only main-type displays that have a slot container
        // contribute slots, and null slots are dropped.
        Transform slotsRoot = inventorySlotsParent != null ? inventorySlotsParent : transform;
        inventorySlots = slotsRoot
            .GetComponentsInChildren<MoreMountains.InventoryEngine.InventoryDisplay>(true)
            .Where(display => display.TargetInventory != null
                && display.TargetInventory.InventoryType == MoreMountains.InventoryEngine.Inventory.InventoryTypes.Main
                && display.SlotContainer != null)
            .SelectMany(display => display.SlotContainer)
            .Where(slot => slot != null)
            .ToList();
    }

    private static void AddButtonIfFound(List<Button> buttons, Transform root, string childName)
    {
        Button button = FindComponent<Button>(root, childName);
        // Skips a button that is already in the list.
        if (button != null && !buttons.Contains(button))
        {
            buttons.Add(button);
        }
    }

    private static T FindComponent<T>(Transform root, string childName) where T : Component
    {
        Transform child = FindChild(root, childName);
        return child != null ? child.GetComponent<T>() : null;
    }

    private static Transform FindChild(Transform root, string childName)
    {
        if (root == null)
        {
            return null;
        }

        // Includes the root and inactive descendants, and returns the first child with the exact
        // name in the order they are returned.
        return root.GetComponentsInChildren<Transform>(true).FirstOrDefault(child => child.name == childName);
    }

    private static Transform FindInParents(Transform start, string parentName)
    {
        // Checks the start transform first, then each ancestor up to the root.
        for (Transform current = start; current != null; current = current.parent)
        {
            if (current.name == parentName)
            {
                return current;
            }
        }

        return null;
    }
}
