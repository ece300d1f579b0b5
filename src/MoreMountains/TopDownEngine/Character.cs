using System.Collections.Generic;
using UnityEngine;
using MoreMountains.Tools;

namespace MoreMountains.TopDownEngine
{
	/// <summary>
	/// A character: holds its states, and runs its abilities every frame.
	/// </summary>
	[RequireComponent(typeof(TopDownController))]
	public class Character : MonoBehaviour
	{
		/// if true, animator parameters are only set when an ability has registered them
		public bool PerformAnimatorSanityChecks = true;

		/// how the character moves
		public MMStateMachine<CharacterStates.MovementStates> MovementState;
		/// the character's condition
		public MMStateMachine<CharacterStates.CharacterConditions> ConditionState;

		/// the renderer that shows the character
		public SpriteRenderer _spriteRenderer;
		/// the animator parameters the abilities registered
		public HashSet<int> _animatorParameters;

		protected CharacterAbility[] _abilities;

		/// <summary>
		/// Creates the states and finds the renderer.
		/// </summary>
		protected virtual void Awake()
		{
			MovementState = new MMStateMachine<CharacterStates.MovementStates>();
			ConditionState = new MMStateMachine<CharacterStates.CharacterConditions>();
			_spriteRenderer = GetComponent<SpriteRenderer>();
			_animatorParameters = new HashSet<int>();
		}

		/// <summary>
		/// Finds the abilities, once they have all been added.
		/// </summary>
		protected virtual void Start()
		{
			_abilities = GetComponentsInChildren<CharacterAbility>();
		}

		/// <summary>
		/// Has the input manager read this frame's input, then runs every ability: input, processing, animator.
		/// </summary>
		protected virtual void Update()
		{
			InputManager.Instance.ProcessInput();
			foreach (CharacterAbility ability in _abilities)
			{
				ability.EarlyProcessAbility();
			}
			foreach (CharacterAbility ability in _abilities)
			{
				ability.ProcessAbility();
			}
			foreach (CharacterAbility ability in _abilities)
			{
				ability.UpdateAnimator();
			}
		}
	}
}
