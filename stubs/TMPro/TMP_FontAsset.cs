// Stand-in for the text add-on's font asset (TMPro.TMP_FontAsset).
using System.Collections.Generic;
using UnityEngine;

namespace TMPro
{
	public enum AtlasPopulationMode { Static = 0, Dynamic = 1 }

	/// <summary>
	/// A font asset: the characters its atlas holds and the lookup built from them.
	/// </summary>
	public class TMP_FontAsset : ScriptableObject
	{
		public AtlasPopulationMode atlasPopulationMode { get; set; }

		/// <summary>The characters added to the atlas.</summary>
		public List<uint> characterTable { get; } = new List<uint>();

		/// <summary>The lookup that ReadFontAssetDefinition builds from the table.</summary>
		public HashSet<uint> characterLookupTable { get; private set; } = new HashSet<uint>();

		public void ClearFontAssetData(bool setAtlasSizeToZero = false) { characterTable.Clear(); }

		public void ReadFontAssetDefinition() { characterLookupTable = new HashSet<uint>(characterTable); }
	}
}
