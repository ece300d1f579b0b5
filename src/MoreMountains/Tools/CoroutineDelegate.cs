using UnityEngine;
using System.Collections;

namespace MoreMountains.Tools
{
	// A delegate for Coroutines.
	public delegate IEnumerator Coroutine_del();
}
