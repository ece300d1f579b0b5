using UnityEngine;

namespace MoreMountains.TopDownEngine
{
	/// <summary>
	/// The health of a character.
	/// </summary>
	public class Health : MonoBehaviour
	{
	}
}
