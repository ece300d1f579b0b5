using UnityEngine;

namespace MoreMountains.CorgiEngine
{
	/// <summary>
	/// A character that faces right or left.
	/// </summary>
	public class Character : MonoBehaviour
	{
		/// whether the character faces right
		public bool IsFacingRight { get; protected set; } = true;

		/// <summary>
		/// Turns the character around: its facing and its horizontal scale.
		/// </summary>
		public virtual void Flip()
		{
			IsFacingRight = !IsFacingRight;
			transform.localScale = Vector3.Scale(transform.localScale, new Vector3(-1, 1, 1));
		}
	}
}
