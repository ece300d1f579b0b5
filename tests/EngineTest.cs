using System.Reflection;
using UnityEngine;
using Xunit;

// The engine is one global state: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test from an empty engine, and sets fields as a scene file would.
/// </summary>
public abstract class EngineTest
{
	protected EngineTest()
	{
		Engine.Reset();
	}

	/// <summary>An inactive object with the given components, so that fields can be set before Awake.</summary>
	protected static GameObject Build(string name, params System.Type[] components)
	{
		var go = new GameObject(name);
		go.SetActive(false);
		foreach (System.Type type in components)
		{
			go.AddComponent(type);
		}
		return go;
	}

	/// <summary>Sets a field, private ones included, as the scene's serialized data does.</summary>
	protected static void Set(object target, string field, object value)
	{
		Field(target, field).SetValue(target, value);
	}

	protected static T Get<T>(object target, string field)
	{
		return (T)Field(target, field).GetValue(target);
	}

	static FieldInfo Field(object target, string name)
	{
		for (System.Type type = target.GetType(); type != null; type = type.BaseType)
		{
			FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
			if (field != null)
			{
				return field;
			}
		}
		throw new System.MissingFieldException(target.GetType().Name, name);
	}
}
