// Stand-in for the engine's editor (UnityEditor): custom inspectors, editor load, build settings' define symbols, and GUILayout's button.
using System;
using System.Collections.Generic;

namespace UnityEditor
{
	/// <summary>
	/// A custom inspector; Engine.InspectorPass draws it.
	/// </summary>
	public class Editor : UnityEngine.ScriptableObject
	{
		public UnityEngine.Object target { get; set; }

		public virtual void OnInspectorGUI() { DrawDefaultInspector(); }

		/// <summary>Draws the target's fields; nothing here is edited, so nothing changes.</summary>
		public bool DrawDefaultInspector() { return false; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class CustomEditor : Attribute
	{
		internal readonly Type m_InspectedType;

		public CustomEditor(Type inspectedType) { m_InspectedType = inspectedType; }
	}

	/// <summary>
	/// Engine.EditorLoad runs the static constructor of a class that carries it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class InitializeOnLoad : Attribute { }

	public enum BuildTargetGroup { Unknown = 0, Standalone = 1, iOS = 4, Android = 7 }

	public static class EditorUserBuildSettings
	{
		public static BuildTargetGroup selectedBuildTargetGroup { get; set; } = BuildTargetGroup.Standalone;
	}

	/// <summary>
	/// The project's scripting define symbols, one ';'-separated list per build target group.
	/// </summary>
	public static class PlayerSettings
	{
		static readonly Dictionary<BuildTargetGroup, string> s_Symbols = new Dictionary<BuildTargetGroup, string>();

		public static string GetScriptingDefineSymbolsForGroup(BuildTargetGroup group) { return s_Symbols.TryGetValue(group, out string symbols) ? symbols : ""; }

		public static void SetScriptingDefineSymbolsForGroup(BuildTargetGroup group, string symbols) { s_Symbols[group] = symbols; }
	}
}

namespace UnityEngine
{
	public static class GUILayout
	{
		/// <summary>True when the inspector pass was run with this label pressed.</summary>
		public static bool Button(string text) { return Engine.s_PressedButton == text; }
	}
}
