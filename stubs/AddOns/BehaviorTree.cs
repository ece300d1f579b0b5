// Stand-in for the behaviour-tree add-on (Opsive.BehaviorDesigner.Runtime.BehaviorTree and its shared variables).
using System.Collections.Generic;
using UnityEngine;

namespace Opsive.GraphDesigner.Runtime.Variables
{
	/// <summary>
	/// A named value of a tree that its tasks change.
	/// </summary>
	public class SharedVariable<T>
	{
		public T Value { get; set; }
	}
}

namespace Opsive.BehaviorDesigner.Runtime
{
	using Opsive.GraphDesigner.Runtime.Variables;

	/// <summary>
	/// A tree's component with its named variables; in the add-on its tasks change them, here the driver does.
	/// </summary>
	public class BehaviorTree : MonoBehaviour
	{
		readonly Dictionary<PropertyName, object> m_Variables = new Dictionary<PropertyName, object>();

		/// <summary>The variable of that name and type, or null.</summary>
		public SharedVariable<T> GetVariable<T>(PropertyName name)
		{
			return m_Variables.TryGetValue(name, out object variable) ? variable as SharedVariable<T> : null;
		}

		/// <summary>Sets a variable, adding it the first time.</summary>
		public void SetVariableValue<T>(PropertyName name, T value)
		{
			SharedVariable<T> variable = GetVariable<T>(name);
			if (variable == null) { m_Variables[name] = variable = new SharedVariable<T>(); }
			variable.Value = value;
		}
	}
}
