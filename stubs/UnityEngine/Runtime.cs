// Stand-in for the engine's runtime services: time, input, logging, application, preferences, JSON, resources, profiler, attributes, yield instructions and scenes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; private set; }
		public static float time { get; private set; }
		public static float timeScale { get; set; } = 1f;
		public static float realtimeSinceStartup { get; private set; }

		internal static void Reset()
		{
			deltaTime = time = realtimeSinceStartup = 0f;
			timeScale = 1f;
		}

		/// <summary>Game time runs at the time scale; real time does not.</summary>
		internal static void Advance(float realDelta)
		{
			deltaTime = realDelta * timeScale;
			time += deltaTime;
			realtimeSinceStartup += realDelta;
		}
	}

	public enum KeyCode { None = 0, Return = 13, Escape = 27, Space = 32, Mouse0 = 323, Mouse1, Mouse2 }

	/// <summary>
	/// Keys and mouse buttons as the driver works them: a press counts as "down" only on its frame.
	/// </summary>
	public static class Input
	{
		internal static readonly Queue<(KeyCode key, bool down)> s_Pending = new Queue<(KeyCode, bool)>();
		static readonly HashSet<KeyCode> s_Held = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> s_Down = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> s_Up = new HashSet<KeyCode>();

		public static Vector3 mousePosition { get; internal set; }

		internal static void Reset()
		{
			s_Pending.Clear();
			s_Held.Clear();
			s_Down.Clear();
			s_Up.Clear();
			mousePosition = Vector3.zero;
		}

		internal static void BeginFrame()
		{
			s_Down.Clear();
			s_Up.Clear();
			while (s_Pending.Count > 0)
			{
				(KeyCode key, bool down) = s_Pending.Dequeue();
				if (down ? s_Held.Add(key) : s_Held.Remove(key)) { (down ? s_Down : s_Up).Add(key); }
			}
		}

		public static bool GetKey(KeyCode key) { return s_Held.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return s_Down.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return s_Up.Contains(key); }
		public static bool GetMouseButtonDown(int button) { return s_Down.Contains(KeyCode.Mouse0 + button); }
		public static bool GetMouseButtonUp(int button) { return s_Up.Contains(KeyCode.Mouse0 + button); }
	}

	/// <summary>
	/// Writes to the console and keeps every line in Engine.Log.
	/// </summary>
	public static class Debug
	{
		public static void Log(object message) { Write("Log", message); }
		public static void LogWarning(object message) { Write("Warning", message); }
		public static void LogError(object message) { Write("Error", message); }

		static void Write(string type, object message)
		{
			string line = type + ": " + (message is Object o && !o ? "null" : message?.ToString() ?? "Null");
			Engine.Log.Add(line);
			Console.WriteLine(line);
		}
	}

	public enum RuntimePlatform { WindowsPlayer, OSXPlayer, LinuxPlayer }

	public enum ThreadPriority { Low, BelowNormal, Normal, High }

	public static class Application
	{
		public static bool isPlaying { get; set; } = true;

		public static RuntimePlatform platform
		{
			get { return OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer : OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer; }
		}

		public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.BelowNormal;
	}

	/// <summary>
	/// The player's stored preferences; the driver fills them.
	/// </summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> s_Values = new Dictionary<string, object>();

		public static void SetString(string key, string value) { s_Values[key] = value; }
		public static void SetInt(string key, int value) { s_Values[key] = value; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { return s_Values.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
		public static int GetInt(string key, int defaultValue = 0) { return s_Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
	}

	/// <summary>
	/// The public fields of an object to and from JSON.
	/// </summary>
	public static class JsonUtility
	{
		static readonly JsonSerializerOptions s_Options = new JsonSerializerOptions { IncludeFields = true };

		public static string ToJson(object obj) { return obj == null ? "" : JsonSerializer.Serialize(obj, obj.GetType(), s_Options); }
		/// <summary>As in the engine, the JSON goes into a new object of a type with fields: a plain object is refused.</summary>
		public static T FromJson<T>(string json)
		{
			if (typeof(T) == typeof(object)) { throw new ArgumentException("JSON is read into a type with fields, not into a plain object."); }
			return JsonSerializer.Deserialize<T>(json, s_Options);
		}
	}

	public static class Resources
	{
		/// <summary>Finishes at the end of the frame.</summary>
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(null); }

		/// <summary>Every live object of the type, assets and inactive objects included.</summary>
		public static T[] FindObjectsOfTypeAll<T>() where T : Object { return Engine.s_Objects.OfType<T>().Where(o => o).ToArray(); }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public abstract class PropertyAttribute : Attribute { }

	public class HeaderAttribute : PropertyAttribute { public HeaderAttribute(string header) { } }

	public class TooltipAttribute : PropertyAttribute { public TooltipAttribute(string tooltip) { } }

	public class SpaceAttribute : PropertyAttribute { public SpaceAttribute() { } public SpaceAttribute(float height) { } }

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute { }

	/// <summary>
	/// The components that AddComponent adds first.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		internal readonly Type m_Type0, m_Type1, m_Type2;

		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
		public RequireComponent(Type requiredComponent, Type requiredComponent2) : this(requiredComponent) { m_Type1 = requiredComponent2; }
		public RequireComponent(Type requiredComponent, Type requiredComponent2, Type requiredComponent3) : this(requiredComponent, requiredComponent2) { m_Type2 = requiredComponent3; }
	}

	public class YieldInstruction { }

	/// <summary>
	/// Waits game time, so it runs at the time scale.
	/// </summary>
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_Seconds;

		public WaitForSeconds(float seconds) { m_Seconds = seconds; }
	}

	/// <summary>
	/// Work done by the engine over frames; a coroutine that yields it waits until it is done.
	/// </summary>
	public class AsyncOperation : YieldInstruction
	{
		readonly string m_Scene;

		internal AsyncOperation(string scene)
		{
			m_Scene = scene;
			Engine.s_Operations.Add(this);
		}

		public bool isDone { get; private set; }
		public float progress { get; private set; }
		public bool allowSceneActivation { get; set; } = true;

		/// <summary>A scene reaches 0.9 after a frame and is activated only once allowed.</summary>
		internal void Update()
		{
			if (m_Scene == null) { progress = 1f; isDone = true; return; }
			if (progress < 0.9f) { progress = 0.9f; return; }
			if (!allowSceneActivation) { return; }
			Engine.LoadSceneNow(m_Scene);
			progress = 1f;
			isDone = true;
		}
	}
}

namespace UnityEngine.Serialization
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class FormerlySerializedAsAttribute : Attribute { public FormerlySerializedAsAttribute(string oldName) { } }
}

namespace UnityEngine.Profiling
{
	public static class Profiler
	{
		/// <summary>The memory that the garbage collector has handed out.</summary>
		public static long GetTotalAllocatedMemoryLong() { return GC.GetTotalMemory(false); }
	}
}

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single, Additive }

	public struct Scene
	{
		static int s_NextHandle;
		readonly int m_Handle;

		internal Scene(string name)
		{
			m_Handle = ++s_NextHandle;
			this.name = name;
		}

		public string name { get; }

		public static bool operator ==(Scene a, Scene b) { return a.m_Handle == b.m_Handle; }
		public static bool operator !=(Scene a, Scene b) { return a.m_Handle != b.m_Handle; }
		public override bool Equals(object other) { return other is Scene s && s == this; }
		public override int GetHashCode() { return m_Handle; }
	}

	/// <summary>
	/// Loads scenes by name at the end of the frame, with the builders that the driver registered.
	/// </summary>
	public static class SceneManager
	{
		internal static Scene s_Active = new Scene("SampleScene");
		internal static readonly Scene s_DontDestroyOnLoad = new Scene("DontDestroyOnLoad");
		internal static string s_ToLoad;

		public static Scene GetActiveScene() { return s_Active; }

		public static void LoadScene(string sceneName) { s_ToLoad = sceneName; }

		public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) { return new AsyncOperation(sceneName); }

		public static void MoveGameObjectToScene(GameObject go, Scene scene) { go.transform.root.gameObject.m_Scene = scene; }
	}
}
