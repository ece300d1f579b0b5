using System;
using System.Linq;
using UnityEditor;

namespace MoreMountains.MMInterface
{
	/// <summary>
	/// Use this class to add C# define symbols that will be automatically added for you on project load.
	/// </summary>
	[InitializeOnLoad] 
	public class MMInterfaceDefineSymbols
	{
		/// <summary>
		/// The symbols that the static constructor adds to the project's define symbols.
		/// </summary>
		public static readonly string[] Symbols = new string[] { "MM_INTERFACE" };

		/// <summary>
		/// On editor load, adds each missing symbol to those of the selected build target group, keeping the ones already there.
		/// </summary>
		static MMInterfaceDefineSymbols()
		{
			BuildTargetGroup group = EditorUserBuildSettings.selectedBuildTargetGroup;
			string[] current = PlayerSettings.GetScriptingDefineSymbolsForGroup(group).Split(';', StringSplitOptions.RemoveEmptyEntries);
			PlayerSettings.SetScriptingDefineSymbolsForGroup(group, string.Join(";", current.Concat(Symbols.Except(current))));
		}
	}
}
