using UnityEngine;
using MoreMountains.Tools;

namespace MoreMountains.CorgiEngine
{	
	/// <summary>
	/// This action will make your character face its target if it has one. If not it'll do nothing.
	/// </summary>
	[AddComponentMenu("Corgi Engine/Character/AI/Actions/AI Action Face")]
	[RequireComponent(typeof(Character))]
	public class AIActionFace : AIAction
	{
		/// the character component associated to the AI
		protected Character _character;

		/// <summary>
		/// On init, we grab our character
		/// </summary>
		protected override void Initialization()
		{
			// RequireComponent keeps a Character on this object, so this lookup finds one.
			_character = this.gameObject.GetComponent<Character>();
		}

		/// <summary>
		/// On PerformAction we check if we're facing our target, and turn back if not
		/// </summary>
		public override void PerformAction()
		{
			Face();
		}

		/// <summary>
		/// Checks if our brain has a target, and flips the character accordingly
		/// </summary>
		protected virtual void Face()
		{
			// Unity's overloaded null check also catches a destroyed target, and it must come
			// before IsFacing, which reads the target's position.
			if (_brain.Target == null)
			{
				return;
			}
			if (!IsFacing(_brain.Target,_character))
			{
				_character.Flip();
			}
		}

		/// <summary>
		/// Determines if the character is facing the specified target based on its orientation and position.
		/// </summary>
		/// <param name="target">The transform of the target object to check against.</param>
		/// <param name="character">The character object whose orientation and position will be checked.</param>
		/// <returns>A boolean indicating whether the character is facing the provided target.</returns>
		private bool IsFacing(Transform target, Character character)
		{
			// A target directly above or below counts as faced, so the character keeps its facing.
			return (character.IsFacingRight && character.transform.position.x <= target.position.x) ||
			       (!character.IsFacingRight && character.transform.position.x >= target.position.x);
		}

		/// <summary>
		/// On enter state, we call the base AIAction's OnEnterState
		/// </summary>
		public override void OnEnterState()
		{
			base.OnEnterState();
		}
	}
}
