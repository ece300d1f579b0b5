/*
 * Declares a component class with no fields, methods or behaviour of its own.
 */
using UnityEngine;
namespace MoreMountains.Tools
{
	public class MMImage : MonoBehaviour
	{
	}
}
