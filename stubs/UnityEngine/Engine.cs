// Stand-in for the engine's host side: the frame loop, messages, coroutines, destruction, cloning, scenes and the devices that a driver works.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	/// <summary>
	/// What the engine does between the scripts: the driver (the example, the tests) resets it, builds
	/// objects, works the devices and steps frames.
	/// </summary>
	public static class Engine
	{
		internal static readonly List<Object> s_Objects = new List<Object>();
		internal static readonly List<GameObject> s_Roots = new List<GameObject>();
		internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
		internal static readonly List<Object> s_DestroyQueue = new List<Object>();
		internal static readonly List<AsyncOperation> s_Operations = new List<AsyncOperation>();
		internal static readonly Dictionary<string, Action> s_SceneBuilders = new Dictionary<string, Action>();
		internal static string s_PressedButton;
		static readonly Dictionary<(Type, string), MethodInfo> s_Messages = new Dictionary<(Type, string), MethodInfo>();
		static FrameContext s_Context = new FrameContext();

		/// <summary>Every line the scripts logged, as "Log: …", "Warning: …" or "Error: …".</summary>
		public static readonly List<string> Log = new List<string>();

		/// <summary>Every clip an audio source started, in order.</summary>
		public static readonly List<(AudioSource source, AudioClip clip)> Played = new List<(AudioSource, AudioClip)>();

		/// <summary>The number of frames stepped since the reset.</summary>
		public static int FrameCount { get; private set; }

		/// <summary>Destroys everything (with OnDisable and OnDestroy) and starts an empty engine in an empty scene.</summary>
		public static void Reset(string sceneName = "SampleScene")
		{
			foreach (GameObject root in s_Roots.ToList()) { DestroyNow(root); }
			foreach (Object leftover in s_Objects.ToList()) { DestroyNow(leftover); }
			s_Objects.Clear();
			s_Roots.Clear();
			s_Behaviours.Clear();
			s_Coroutines.Clear();
			s_DestroyQueue.Clear();
			s_Operations.Clear();
			s_SceneBuilders.Clear();
			s_Context = new FrameContext();
			Log.Clear();
			Played.Clear();
			FrameCount = 0;
			Time.Reset();
			Input.Reset();
			PlayerPrefs.s_Values.Clear();
			Random.s_Random = new System.Random(0);
			Application.isPlaying = true;
			SceneManager.s_ToLoad = null;
			SceneManager.s_Active = new Scene(sceneName);
			MoreMountains.NiceVibrations.MMVibrationManager.iOSHapticsInitialized = false;
		}

		/// <summary>Registers the code that builds a scene when it is loaded by name.</summary>
		public static void RegisterScene(string name, Action build) { s_SceneBuilders[name] = build; }

		/// <summary>Runs one frame: Start, FixedUpdate, Update, coroutines, awaited continuations, LateUpdate, then destroys, operations and scene loads.</summary>
		public static void Step(float deltaTime = 1f / 60f)
		{
			SynchronizationContext previous = SynchronizationContext.Current;
			SynchronizationContext.SetSynchronizationContext(s_Context);
			try
			{
				FrameCount++;
				Time.Advance(deltaTime);
				Input.BeginFrame();
				foreach (MonoBehaviour behaviour in Live())
				{
					if (behaviour.m_Live && !behaviour.m_Started)
					{
						behaviour.m_Started = true;
						if (Send(behaviour, "Start") is IEnumerator routine) { behaviour.StartCoroutine(routine); }
					}
				}
				Broadcast("FixedUpdate");
				Broadcast("Update");
				foreach (Coroutine coroutine in s_Coroutines.ToList())
				{
					if (!coroutine.m_Done && coroutine.Ready()) { coroutine.Advance(); }
					if (coroutine.m_Done) { s_Coroutines.Remove(coroutine); }
				}
				s_Context.RunPending();
				Broadcast("LateUpdate");
				EndOfFrame();
			}
			finally
			{
				SynchronizationContext.SetSynchronizationContext(previous);
			}
		}

		/// <summary>Steps frames of the given length until the given time has passed.</summary>
		public static void Run(float seconds, float deltaTime = 1f / 60f)
		{
			for (float elapsed = 0f; elapsed < seconds - 1e-4f; elapsed += deltaTime) { Step(deltaTime); }
		}

		/// <summary>Presses a key for the next frame; it stays held until released.</summary>
		public static void PressKey(KeyCode key) { Input.s_Pending.Enqueue((key, true)); }

		public static void ReleaseKey(KeyCode key) { Input.s_Pending.Enqueue((key, false)); }

		public static void PressMouse(int button) { PressKey(KeyCode.Mouse0 + button); }

		public static void ReleaseMouse(int button) { ReleaseKey(KeyCode.Mouse0 + button); }

		public static void MoveMouse(Vector3 position) { Input.mousePosition = position; }

		/// <summary>Reports that two 2D colliders touched: both objects get OnTriggerEnter2D with the other's collider; a disabled collider or inactive object touches nothing.</summary>
		public static void TriggerContact2D(Collider2D first, Collider2D second)
		{
			if (!first.isActiveAndEnabled || !second.isActiveAndEnabled) { return; }
			foreach (MonoBehaviour behaviour in first.GetComponents<MonoBehaviour>()) { if (behaviour.m_Live) { Send(behaviour, "OnTriggerEnter2D", second); } }
			foreach (MonoBehaviour behaviour in second.GetComponents<MonoBehaviour>()) { if (behaviour.m_Live) { Send(behaviour, "OnTriggerEnter2D", first); } }
		}

		/// <summary>Draws the target's custom editor once, with the button of the given label pressed (or none).</summary>
		public static void InspectorPass(Object target, string pressedButton = null)
		{
			Type editorType = ScriptTypes().FirstOrDefault(t => t.GetCustomAttributes<UnityEditor.CustomEditor>().Any(a => a.m_InspectedType.IsInstanceOfType(target)));
			if (editorType == null) { return; }
			var editor = (UnityEditor.Editor)Activator.CreateInstance(editorType);
			editor.target = target;
			s_PressedButton = pressedButton;
			try { editor.OnInspectorGUI(); }
			finally { s_PressedButton = null; }
		}

		/// <summary>Loads the editor: runs the static constructors of the [InitializeOnLoad] classes.</summary>
		public static void EditorLoad()
		{
			foreach (Type type in ScriptTypes().Where(t => t.IsDefined(typeof(UnityEditor.InitializeOnLoad), false)))
			{
				RuntimeHelpers.RunClassConstructor(type.TypeHandle);
			}
		}

		static IEnumerable<Type> ScriptTypes()
		{
			Assembly scripts = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "Assembly-CSharp")
				?? Assembly.Load("Assembly-CSharp");
			return scripts.GetTypes();
		}

		static List<MonoBehaviour> Live() { return s_Behaviours.Where(b => b.m_Live).ToList(); }

		static void Broadcast(string message)
		{
			foreach (MonoBehaviour behaviour in Live())
			{
				if (behaviour.m_Live && behaviour.m_Started) { Send(behaviour, message); }
			}
		}

		/// <summary>Calls a message on a script if its class (or a base class) declares it; an exception is logged and the frame goes on.</summary>
		internal static object Send(MonoBehaviour target, string message, params object[] args)
		{
			Type type = target.GetType();
			if (!s_Messages.TryGetValue((type, message), out MethodInfo method))
			{
				for (Type t = type; t != null && method == null; t = t.BaseType)
				{
					method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(m => m.Name == message && m.GetParameters().Length <= args.Length);
				}
				s_Messages[(type, message)] = method;
			}
			if (method == null) { return null; }
			try
			{
				return method.Invoke(target, args.Take(method.GetParameters().Length).ToArray());
			}
			catch (TargetInvocationException exception)
			{
				Debug.LogError(exception.InnerException.GetType().Name + ": " + exception.InnerException.Message + "\n" + exception.InnerException.StackTrace);
				return null;
			}
		}

		/// <summary>Sends the state changes of a whole hierarchy after its active state or parent changed.</summary>
		internal static void RefreshTree(GameObject root)
		{
			foreach (MonoBehaviour behaviour in root.GetComponentsInChildren<MonoBehaviour>(true)) { behaviour.Refresh(); }
		}

		static void EndOfFrame()
		{
			while (s_DestroyQueue.Count > 0)
			{
				Object target = s_DestroyQueue[0];
				s_DestroyQueue.RemoveAt(0);
				DestroyNow(target);
			}
			foreach (AsyncOperation operation in s_Operations.ToList()) { operation.Update(); }
			s_Operations.RemoveAll(o => o.isDone);
			if (SceneManager.s_ToLoad != null)
			{
				string name = SceneManager.s_ToLoad;
				SceneManager.s_ToLoad = null;
				LoadSceneNow(name);
			}
		}

		/// <summary>Destroys every object not kept across loads, then builds the new scene with its registered builder.</summary>
		internal static void LoadSceneNow(string name)
		{
			foreach (GameObject root in s_Roots.ToList())
			{
				if (root.m_Scene != SceneManager.s_DontDestroyOnLoad) { DestroyNow(root); }
			}
			SceneManager.s_Active = new Scene(name);
			if (s_SceneBuilders.TryGetValue(name, out Action build)) { build(); }
		}

		internal static void DestroyNow(Object target)
		{
			if (target is null || target.m_Destroyed) { return; }
			if (target is GameObject go)
			{
				foreach (Transform child in go.transform.m_Children.ToList()) { DestroyNow(child.gameObject); }
				foreach (Component component in go.m_Components.Where(c => !(c is Transform)).ToList()) { DestroyNow(component); }
				go.transform.m_Destroyed = true;
				s_Objects.Remove(go.transform);
				if (go.transform.m_Parent != null) { go.transform.m_Parent.m_Children.Remove(go.transform); }
				s_Roots.Remove(go);
			}
			else if (target is Component component)
			{
				if (component is Transform)
				{
					DestroyNow(component.gameObject);
					return;
				}
				if (component is MonoBehaviour behaviour)
				{
					if (behaviour.m_Live) { behaviour.m_Live = false; Send(behaviour, "OnDisable"); }
					behaviour.StopAllCoroutines();
					if (behaviour.m_Awoken) { Send(behaviour, "OnDestroy"); }
					s_Behaviours.Remove(behaviour);
				}
				component.gameObject.m_Components.Remove(component);
			}
			target.m_Destroyed = true;
			s_Objects.Remove(target);
		}

		/// <summary>Copies an object with its whole hierarchy; references inside the copy point into the copy.</summary>
		internal static Object Clone(Object original, Transform parent, Action<Transform> place)
		{
			if (!(original is GameObject) && !(original is Component))
			{
				return original.CloneShell();
			}
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>();
			GameObject copy = CloneTree(source, map);
			copy.name = source.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> pair in map.Where(p => p.Value is MonoBehaviour).ToList())
			{
				Remap(pair.Value, map);
			}
			if (parent != null) { copy.transform.SetParent(parent, false); }
			place?.Invoke(copy.transform);
			RefreshTree(copy);
			return map[original];
		}

		static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(source.name);
			copy.m_ActiveSelf = false;
			copy.tag = source.tag;
			map[source] = copy;
			map[source.transform] = copy.transform;
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localRotation = source.transform.localRotation;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component component in source.m_Components.Where(c => !(c is Transform)))
			{
				var cloned = (Component)component.CloneShell();
				cloned.m_GameObject = copy;
				if (cloned is MonoBehaviour behaviour)
				{
					behaviour.m_Awoken = behaviour.m_Live = behaviour.m_Started = false;
					s_Behaviours.Add(behaviour);
				}
				copy.m_Components.Add(cloned);
				map[component] = cloned;
			}
			foreach (Transform child in source.transform.m_Children)
			{
				GameObject childCopy = CloneTree(child.gameObject, map);
				s_Roots.Remove(childCopy);
				childCopy.transform.m_Parent = copy.transform;
				copy.transform.m_Children.Add(childCopy.transform);
			}
			copy.m_ActiveSelf = source.m_ActiveSelf;
			return copy;
		}

		static void Remap(Object clone, Dictionary<Object, Object> map)
		{
			for (Type type = clone.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
			{
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object value = field.GetValue(clone);
					if (value is Object reference && map.TryGetValue(reference, out Object mapped))
					{
						field.SetValue(clone, mapped);
					}
					else if (value is IList list && !(value is string) && list.Cast<object>().Any(o => o is Object))
					{
						IList copy = value is Array array ? (IList)array.Clone() : (IList)Activator.CreateInstance(value.GetType(), list);
						for (int i = 0; i < copy.Count; i++)
						{
							if (copy[i] is Object element && map.TryGetValue(element, out Object mappedElement)) { copy[i] = mappedElement; }
						}
						field.SetValue(clone, copy);
					}
				}
			}
		}

		/// <summary>Resumes awaited continuations of the scripts inside the frame loop.</summary>
		sealed class FrameContext : SynchronizationContext
		{
			readonly ConcurrentQueue<(SendOrPostCallback, object)> m_Pending = new ConcurrentQueue<(SendOrPostCallback, object)>();

			public override void Post(SendOrPostCallback callback, object state) { m_Pending.Enqueue((callback, state)); }

			public override void Send(SendOrPostCallback callback, object state) { callback(state); }

			public void RunPending()
			{
				int count = m_Pending.Count;
				for (int i = 0; i < count && m_Pending.TryDequeue(out (SendOrPostCallback callback, object state) work); i++)
				{
					work.callback(work.state);
				}
			}
		}
	}

	/// <summary>
	/// A running coroutine: a stack of routines, the innermost running first.
	/// </summary>
	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour m_Owner;
		readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
		object m_Waiting;
		float m_ResumeAt;
		int m_YieldFrame;
		internal bool m_Done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			m_Owner = owner;
			m_Stack.Push(routine);
		}

		internal bool Ready()
		{
			switch (m_Waiting)
			{
				case WaitForSeconds wait: return Time.time >= m_ResumeAt - 1e-5f;
				case AsyncOperation operation: return operation.isDone;
				case Coroutine other: return other.m_Done;
				default: return Engine.FrameCount > m_YieldFrame;
			}
		}

		internal void Advance()
		{
			while (m_Stack.Count > 0 && !m_Done)
			{
				IEnumerator top = m_Stack.Peek();
				bool moved;
				try { moved = top.MoveNext(); }
				catch (Exception exception)
				{
					Debug.LogError(exception.GetType().Name + ": " + exception.Message + "\n" + exception.StackTrace);
					m_Done = true;
					return;
				}
				if (m_Done) { return; }
				if (!moved) { m_Stack.Pop(); continue; }
				object yielded = top.Current;
				if (yielded is IEnumerator nested) { m_Stack.Push(nested); continue; }
				m_Waiting = yielded;
				m_YieldFrame = Engine.FrameCount;
				if (yielded is WaitForSeconds wait) { m_ResumeAt = Time.time + wait.m_Seconds; }
				return;
			}
			m_Done = true;
		}
	}
}
