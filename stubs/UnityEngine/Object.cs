// Stand-in for the engine's object model (UnityEngine.Object, GameObject, Component, Behaviour, MonoBehaviour, ScriptableObject).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	/// <summary>
	/// Base of everything the engine owns. A destroyed object compares equal to null, as in the engine.
	/// </summary>
	public class Object
	{
		static int s_NextInstanceID;
		int m_InstanceID;
		string m_Name = "";
		internal bool m_Destroyed;

		public Object()
		{
			Register();
		}

		internal void Register()
		{
			m_InstanceID = ++s_NextInstanceID;
			Engine.s_Objects.Add(this);
		}

		public virtual string name { get { return m_Name; } set { m_Name = value; } }

		public int GetInstanceID() { return m_InstanceID; }

		public override string ToString() { return m_Destroyed ? "null" : name + " (" + GetType().FullName + ")"; }

		public override bool Equals(object other) { return other is Object o ? this == o : other == null && m_Destroyed; }

		public override int GetHashCode() { return m_InstanceID; }

		public static bool operator ==(Object x, Object y)
		{
			bool xNull = x is null || x.m_Destroyed;
			bool yNull = y is null || y.m_Destroyed;
			if (xNull || yNull) { return xNull && yNull; }
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) { return !(x == y); }

		public static implicit operator bool(Object o) { return !(o is null) && !o.m_Destroyed; }

		/// <summary>Destroys the object at the end of the frame.</summary>
		public static void Destroy(Object obj) { if (obj) { Engine.s_DestroyQueue.Add(obj); } }

		public static void DestroyImmediate(Object obj) { Engine.DestroyNow(obj); }

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) { go.transform.root.gameObject.m_Scene = SceneManager.s_DontDestroyOnLoad; }
		}

		public static T Instantiate<T>(T original) where T : Object { return (T)Engine.Clone(original, null, null); }

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			return (T)Engine.Clone(original, null, p => { p.position = position; p.rotation = rotation; });
		}

		public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Engine.Clone(original, parent, null); }

		public static T FindObjectOfType<T>() where T : Object { return FindObjectsOfType<T>().FirstOrDefault(); }

		/// <summary>Live objects of a type in the scenes: components of active objects, enabled behaviours.</summary>
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return Engine.s_Objects.OfType<T>().Where(o => o && (!(o is Component c) || (c.gameObject.activeInHierarchy && (!(c is Behaviour b) || b.enabled)))).ToArray();
		}

		internal Object CloneShell()
		{
			var copy = (Object)MemberwiseClone();
			copy.m_Destroyed = false;
			copy.Register();
			return copy;
		}
	}

	/// <summary>
	/// An object of a scene: a transform and the components added to it.
	/// </summary>
	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_Components = new List<Component>();
		internal bool m_ActiveSelf = true;
		internal Scene m_Scene;
		Transform m_Transform;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			m_Scene = SceneManager.s_Active;
			m_Transform = new Transform();
			m_Transform.m_GameObject = this;
			m_Components.Add(m_Transform);
			Engine.s_Roots.Add(this);
		}

		public string tag { get; set; } = "Untagged";

		public Transform transform { get { return m_Transform; } }

		public Scene scene { get { return transform.root.gameObject.m_Scene; } }

		public bool activeSelf { get { return m_ActiveSelf; } }

		public bool activeInHierarchy { get { return m_ActiveSelf && !m_Destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		/// <summary>Activating sends Awake and OnEnable down the hierarchy; deactivating sends OnDisable and stops coroutines.</summary>
		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value) { return; }
			m_ActiveSelf = value;
			Engine.RefreshTree(this);
		}

		public T GetComponent<T>() { return m_Components.OfType<T>().FirstOrDefault(); }

		public Component GetComponent(Type type) { return m_Components.FirstOrDefault(type.IsInstanceOfType); }

		public T[] GetComponents<T>() { return m_Components.OfType<T>().ToArray(); }

		public T GetComponentInParent<T>() { return transform.GetComponentInParent<T>(); }

		public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return transform.GetComponentsInChildren<T>(includeInactive); }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		/// <summary>Adds the components that [RequireComponent] asks for first; an active object wakes the new component at once.</summary>
		public Component AddComponent(Type type)
		{
			foreach (RequireComponent require in type.GetCustomAttributes(typeof(RequireComponent), true))
			{
				foreach (Type required in new[] { require.m_Type0, require.m_Type1, require.m_Type2 })
				{
					if (required != null && GetComponent(required) == null) { AddComponent(required); }
				}
			}
			var component = (Component)Activator.CreateInstance(type, true);
			component.m_GameObject = this;
			m_Components.Add(component);
			if (component is MonoBehaviour behaviour) { Engine.s_Behaviours.Add(behaviour); behaviour.Refresh(); }
			return component;
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Engine.s_Objects.OfType<GameObject>().FirstOrDefault(go => go && go.activeInHierarchy && go.tag == tag);
		}
	}

	/// <summary>
	/// A part of a game object.
	/// </summary>
	public class Component : Object
	{
		internal GameObject m_GameObject;

		public GameObject gameObject { get { return m_GameObject; } }

		public Transform transform { get { return m_GameObject.transform; } }

		public override string name { get { return m_GameObject.name; } set { m_GameObject.name = value; } }

		public string tag { get { return m_GameObject.tag; } set { m_GameObject.tag = value; } }

		public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }

		public T[] GetComponents<T>() { return m_GameObject.GetComponents<T>(); }

		/// <summary>Looks on this object, then up through its parents.</summary>
		public T GetComponentInParent<T>()
		{
			for (Transform current = transform; current != null; current = current.parent)
			{
				T found = current.gameObject.GetComponent<T>();
				if (found != null) { return found; }
			}
			return default(T);
		}

		/// <summary>This object and its children, depth first in sibling order.</summary>
		public T[] GetComponentsInChildren<T>(bool includeInactive = false)
		{
			var result = new List<T>();
			Collect(transform, includeInactive, result);
			return result.ToArray();
		}

		static void Collect<T>(Transform node, bool includeInactive, List<T> result)
		{
			if (!includeInactive && !node.gameObject.activeInHierarchy) { return; }
			result.AddRange(node.gameObject.m_Components.OfType<T>());
			foreach (Transform child in node.m_Children.ToArray()) { Collect(child, includeInactive, result); }
		}
	}

	/// <summary>
	/// A component that can be turned on and off.
	/// </summary>
	public class Behaviour : Component
	{
		internal bool m_Enabled = true;

		public bool enabled
		{
			get { return m_Enabled; }
			set
			{
				if (m_Enabled == value) { return; }
				m_Enabled = value;
				(this as MonoBehaviour)?.Refresh();
			}
		}

		public bool isActiveAndEnabled { get { return m_Enabled && gameObject.activeInHierarchy; } }
	}

	/// <summary>
	/// A script. The engine finds its messages (Awake, OnEnable, Start, Update, ...) by name.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool m_Awoken;
		internal bool m_Live;
		internal bool m_Started;

		/// <summary>Sends Awake, OnEnable or OnDisable when the object's active state or this component's enabled state changed.</summary>
		internal void Refresh()
		{
			if (m_Destroyed) { return; }
			bool active = gameObject.activeInHierarchy;
			if (active && !m_Awoken)
			{
				m_Awoken = true;
				Engine.Send(this, "Awake");
				if (m_Destroyed) { return; }
				active = gameObject.activeInHierarchy;
			}
			bool live = active && m_Enabled;
			if (live && !m_Live)
			{
				m_Live = true;
				Engine.Send(this, "OnEnable");
			}
			else if (!live && m_Live)
			{
				m_Live = false;
				Engine.Send(this, "OnDisable");
			}
			if (!active) { StopAllCoroutines(); }
		}

		/// <summary>Runs the routine to its first yield now, then on in the frame loop.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (!gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
				return null;
			}
			var coroutine = new Coroutine(this, routine);
			coroutine.Advance();
			if (!coroutine.m_Done) { Engine.s_Coroutines.Add(coroutine); }
			return coroutine;
		}

		public Coroutine StartCoroutine(string methodName)
		{
			return StartCoroutine((IEnumerator)Engine.Send(this, methodName));
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine coroutine in Engine.s_Coroutines.Where(c => c.m_Owner == this).ToList())
			{
				coroutine.m_Done = true;
				Engine.s_Coroutines.Remove(coroutine);
			}
		}
	}

	/// <summary>
	/// An asset that lives outside the scenes.
	/// </summary>
	public class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject { return (T)Activator.CreateInstance(typeof(T), true); }
	}
}
