using UnityEngine;
using MoreMountains.Tools;

namespace MoreMountains.TopDownEngine
{
	/// <summary>
	/// The base of a character's abilities: the character runs its input, its processing and its animator update every frame.
	/// </summary>
	public class CharacterAbility : MonoBehaviour
	{
		/// if false, the ability does nothing
		public bool AbilityPermitted = true;

		/// true when the ability is permitted, enabled, and the character is neither paused nor dead
		public bool AbilityAuthorized
		{
			get
			{
				return AbilityPermitted && enabled
					&& _condition.CurrentState != CharacterStates.CharacterConditions.Paused
					&& _condition.CurrentState != CharacterStates.CharacterConditions.Dead;
			}
		}

		protected Character _character;
		protected TopDownController _controller;
		protected InputManager _inputManager;
		protected Animator _animator;
		protected MMStateMachine<CharacterStates.MovementStates> _movement;
		protected MMStateMachine<CharacterStates.CharacterConditions> _condition;

		/// <summary>
		/// On Start, the ability initializes.
		/// </summary>
		protected virtual void Start()
		{
			Initialization();
		}

		/// <summary>
		/// Gets the character, its controller, states and animator, and the input manager.
		/// </summary>
		protected virtual void Initialization()
		{
			_character = GetComponentInParent<Character>();
			_controller = _character.GetComponent<TopDownController>();
			_inputManager = InputManager.Instance;
			_animator = _character.GetComponent<Animator>();
			_movement = _character.MovementState;
			_condition = _character.ConditionState;
			InitializeAnimatorParameters();
		}

		/// <summary>
		/// Called by the character at the start of its cycle: handles the input.
		/// </summary>
		public virtual void EarlyProcessAbility()
		{
			HandleInput();
		}

		/// <summary>
		/// Reads the input this ability answers to.
		/// </summary>
		protected virtual void HandleInput()
		{
		}

		/// <summary>
		/// Called by the character every frame, after the input.
		/// </summary>
		public virtual void ProcessAbility()
		{
		}

		/// <summary>
		/// Called by the character at the end of its cycle, to set the animator's parameters.
		/// </summary>
		public virtual void UpdateAnimator()
		{
		}

		/// <summary>
		/// Registers the animator parameters this ability sets.
		/// </summary>
		protected virtual void InitializeAnimatorParameters()
		{
		}

		/// <summary>
		/// Gives the parameter's hash, and registers it with the character when there is an animator to set it on.
		/// </summary>
		protected virtual void RegisterAnimatorParameter(string parameterName, AnimatorControllerParameterType parameterType, out int parameter)
		{
			parameter = Animator.StringToHash(parameterName);
			if (_animator != null)
			{
				_character._animatorParameters.Add(parameter);
			}
		}
	}
}
