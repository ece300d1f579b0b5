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
		/// Only declares the symbol list; nothing here adds it to project settings itself.
		/// </summary>
		public static readonly string[] Symbols = new string[] { "MM_INTERFACE" };
	}
}
