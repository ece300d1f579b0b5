using UnityEngine;

namespace MoreMountains.Tools
{
	/// <summary>
	/// Shows a field in the inspector without letting it be edited.
	/// </summary>
	public class MMReadOnlyAttribute : PropertyAttribute { }
}
