using System.Collections.Generic;
using UnityEngine;

namespace MoreMountains.Tools
{
	/// <summary>
	/// Helpers that set animator parameters.
	/// </summary>
	public static class MMAnimatorExtensions
	{
		/// <summary>
		/// Sets a bool parameter of the animator, if it is in the parameter list or if sanity checks are off.
		/// </summary>
		public static void UpdateAnimatorBool(Animator animator, int parameter, bool value, HashSet<int> parameterList, bool performSanityCheck)
		{
			if (!performSanityCheck || parameterList.Contains(parameter))
			{
				animator.SetBool(parameter, value);
			}
		}
	}
}
