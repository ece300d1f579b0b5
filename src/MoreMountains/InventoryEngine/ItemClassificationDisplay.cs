/*
 * Turns item categories, sell value bands and rarities into Spanish display labels, and works out
 * an item's rarity. When the item's own rarity is Unspecified, the rarity is read from the first
 * line of its description instead. Resolve calls ParseLegacyDescription, which uses
 * TryGetLegacyRarityValue to take the text after a "Rarity:" or "Rareza:" prefix. TryParse then
 * matches that text against English or Spanish names after Normalize folds case, accents,
 * underscores, hyphens and spacing. RemoveLegacyRarityLine uses the same first-line check, so a
 * line is stripped only when it would parse.
 */
using System;
using System.Globalization;
using System.Text;
using UnityEngine;

namespace MoreMountains.InventoryEngine
{
	public static class ItemClassificationDisplay
	{
		public static string GetSpanishLabel(BaseItem.CategoryItem category)
		{
			switch (category)
			{
				case BaseItem.CategoryItem.Sellable:
				return "Vendible";
				case BaseItem.CategoryItem.HealingConsumable:
				return "Consumible de curación";
				case BaseItem.CategoryItem.Boost:
				return "Potenciador";
				case BaseItem.CategoryItem.Consumable:
				return "Consumible";
				case BaseItem.CategoryItem.KeyElement:
				return "Objeto clave";
				case BaseItem.CategoryItem.Transport:
				return "Transporte";
				default:
				return "Sin categoría";
			}
		}

		public static string GetSpanishLabel(ItemSellableBand band)
		{
			switch (band)
			{
				case ItemSellableBand.Low:
				return "Valor bajo";
				case ItemSellableBand.Medium:
				return "Valor medio";
				case ItemSellableBand.High:
				return "Valor alto";
				default:
				return "No aplica";
			}
		}
	}

	public static class ItemRarityUtility
	{
		public static ItemRarity Resolve(InventoryItem item)
		{
			if (item == null)
			{
				return ItemRarity.Unspecified;
			}

			// An explicit rarity wins, and only Unspecified triggers the description parse, so an
			// item set to Rare stays Rare whatever its description says.
			return item.Rarity == ItemRarity.Unspecified ? ParseLegacyDescription(item.Description) : item.Rarity;
		}

		public static ItemRarity ParseLegacyDescription(string description)
		{
			ItemRarity rarity;
			return TryExtractLegacyRarity(description, out rarity) ? rarity : ItemRarity.Unspecified;
		}

		public static bool TryExtractLegacyRarity(string description, out ItemRarity rarity)
		{
			rarity = ItemRarity.Unspecified;
			string value;
			// Because of short-circuiting, TryParse runs only when a prefixed value was found, and
			// rarity stays Unspecified on any failure.
			return TryGetLegacyRarityValue(description, out value) && TryParse(value, out rarity);
		}

		public static bool TryParse(string value, out ItemRarity rarity)
		{
			rarity = ItemRarity.Unspecified;
			// Matching is done on the normalized form, so "Poco_Común", "POCO-COMUN" and " poco
			// común " all reach the "poco comun" case.
			switch (Normalize(value))
			{
				case "common":
				case "comun":
				rarity = ItemRarity.Common;
				return true;
				case "uncommon":
				case "poco comun":
				rarity = ItemRarity.Uncommon;
				return true;
				case "rare":
				case "raro":
				rarity = ItemRarity.Rare;
				return true;
				case "epic":
				case "epico":
				rarity = ItemRarity.Epic;
				return true;
				case "legendary":
				case "legendario":
				rarity = ItemRarity.Legendary;
				return true;
				default:
				return false;
			}
		}

		public static string GetCanonicalName(ItemRarity rarity)
		{
			// Gives the enum member's name, such as "Epic", while Unspecified yields an empty
			// string.
			return rarity == ItemRarity.Unspecified ? string.Empty : rarity.ToString();
		}

		public static string GetSpanishDisplayName(ItemRarity rarity)
		{
			switch (rarity)
			{
				case ItemRarity.Common:
				return "Común";
				case ItemRarity.Uncommon:
				return "Poco común";
				case ItemRarity.Rare:
				return "Raro";
				case ItemRarity.Epic:
				return "Épico";
				case ItemRarity.Legendary:
				return "Legendario";
				default:
				return string.Empty;
			}
		}

		public static string RemoveLegacyRarityLine(string description)
		{
			ItemRarity rarity;
			if (string.IsNullOrWhiteSpace(description) || !TryExtractLegacyRarity(description, out rarity))
			{
				return description;
			}

			// Leading line breaks are skipped exactly as TryGetLegacyRarityValue skips them, so
			// the line removed is the one that was parsed. A one-line description comes back
			// empty.
			var start = description.TrimStart('\r', '\n');
			var firstLineEnd = start.IndexOfAny(new char[] { '\r', '\n' });
			// The line breaks that follow the removed line are dropped as well, so "Rarity:
			// Rare\r\nSword" gives "Sword".
			return firstLineEnd < 0 ? string.Empty : start.Substring(firstLineEnd).TrimStart('\r', '\n');
		}

		private static bool TryGetLegacyRarityValue(string description, out string value)
		{
			value = string.Empty;
			if (string.IsNullOrWhiteSpace(description))
			{
				return false;
			}

			var start = description.TrimStart('\r', '\n');
			var firstLineEnd = start.IndexOfAny(new char[] { '\r', '\n' });
			// Only the first line after any leading line breaks is examined, and surrounding
			// whitespace is trimmed from it before the prefix test.
			var firstLine = (firstLineEnd < 0 ? start : start.Substring(0, firstLineEnd)).Trim();
			string[] legacyPrefixes = { "Rarity:", "Rareza:" };
			for (var i = 0; i < legacyPrefixes.Length; i++)
			{
				if (firstLine.StartsWith(legacyPrefixes[i], StringComparison.OrdinalIgnoreCase))
				{
					value = firstLine.Substring(legacyPrefixes[i].Length).Trim();
					// The loop stops at the first matching prefix, and a prefix with nothing after
					// it, such as "Rarity:", counts as no value.
					return !string.IsNullOrEmpty(value);
				}
			}

			return false;
		}

		private static string Normalize(string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return string.Empty;
			}

			// FormD splits an accented letter into its base letter plus a combining mark, which
			// the loop below drops, so "é" becomes "e".
			var normalized = value.Trim().Replace('_', ' ').Replace('-', ' ').Normalize(NormalizationForm.FormD);
			var result = new StringBuilder(normalized.Length);
			var previousWasWhitespace = false;
			foreach (var character in normalized)
			{
				var category = CharUnicodeInfo.GetUnicodeCategory(character);
				if (category == UnicodeCategory.NonSpacingMark)
				{
					continue;
				}

				if (char.IsWhiteSpace(character))
				{
					// A run of whitespace characters collapses into a single space, and the final
					// Trim removes any space left at either end.
					if (!previousWasWhitespace)
					{
						result.Append(' ');
					}
					previousWasWhitespace = true;
					continue;
				}

				result.Append(char.ToLowerInvariant(character));
				previousWasWhitespace = false;
			}

			return result.ToString().Trim();
		}
	}
}
