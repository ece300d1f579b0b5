using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace MoreMountains.Tools
{
	/// <summary>
	/// Declares no members, so attaching it adds no behaviour of its own.
	/// </summary>
	public partial class MMAutoInputModule : MonoBehaviour
	{
	}
}
