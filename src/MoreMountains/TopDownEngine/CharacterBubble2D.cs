using UnityEngine;
using MoreMountains.Tools;
using MoreMountains.Feedbacks;

namespace MoreMountains.TopDownEngine
{	
	/// <summary>
	/// Add this ability to a character and the jump input will turn it into a bubble
	/// Animation parameters : Jumping (bool), HitTheGround (bool)
	/// </summary>
	[AddComponentMenu("TopDown Engine/Character/Abilities/Character Bubble 2D")] 
	public class CharacterBubble2D : CharacterAbility
	{
		/// the feedback to play when the jump starts
		[Tooltip("the feedback to play when the jump starts")]
		public MMFeedbacks JumpStartFeedback;
		/// the feedback to play when the jump stops
		[Tooltip("the feedback to play when the jump stops")]
		public MMFeedbacks JumpStopFeedback;

		protected CharacterButtonActivation _characterButtonActivation;
		protected bool _jumpStopped;
		protected float _jumpStartedAt;
		protected bool _buttonReleased;

		// animation parameters
		protected const string _jumpingAnimationParameterName = "Jumping";
		protected const string _hitTheGroundAnimationParameterName = "HitTheGround";
		
		protected int _jumpingAnimationParameter;
		protected int _hitTheGroundAnimationParameter;

		/// <summary>
		/// Initialization
		/// </summary>
		protected override void Initialization()
		{
			base.Initialization();
		}
		
		/// <summary>
		/// Handles the inputs
		/// </summary>
		protected override void HandleInput()
		{
			if (!AbilityAuthorized)
			{
				return;
			}
			// Either jump button can start a bubble, but only while jump conditions hold.
			if ((_inputManager.JumpButton.State.CurrentState == MMInput.ButtonStates.ButtonDown)
				|| (_inputManager.SecondaryJumpButton.State.CurrentState == MMInput.ButtonStates.ButtonDown))
			{
				if (EvaluateJumpConditions())
				{
					JumpStart();
				}
			}
			// One release is handled per jump, since _jumpStopped stays true until ProcessAbility
			// clears it outside the Jumping state.
			if (((_inputManager.JumpButton.State.CurrentState == MMInput.ButtonStates.ButtonUp) ||
				 (_inputManager.SecondaryJumpButton.State.CurrentState == MMInput.ButtonStates.ButtonUp))
				&& !_jumpStopped)
			{
				JumpStop();
			}

		}

		/// <summary>
		/// Every frame, we reset the stopped state if the character isn't jumping
		/// </summary>
		public override void ProcessAbility()
		{
			base.ProcessAbility();
			
			// Nothing in this ability sets the Jumping state, so the flag is reset every frame
			// unless another ability sets it.
			if (_movement.CurrentState != CharacterStates.MovementStates.Jumping)
			{
				_jumpStopped = false;
			}
		}
		
		/// <summary>
		/// Called everytime the jump starts
		/// </summary>
		public virtual void JumpStart()
		{
			// An idle character is refused a bubble, and then no feedback or "Jump" event plays.
			if (!BubbleSystem.s_system.TryBubble())
			{
				return;
			}

			if (JumpStartFeedback != null)
			{
				JumpStartFeedback?.PlayFeedbacks(this.transform.position);
			}
			
			// Other listeners get the "Jump" event on every bubble that starts.
			MMGameEvent.Trigger("Jump");
		}
		
		/// <summary>
		/// Called when the jump stops
		/// </summary>
		public virtual void JumpStop()
		{
			if (JumpStopFeedback != null)
			{
				JumpStopFeedback?.PlayFeedbacks(this.transform.position);
			}

			_jumpStopped = true;
		}

		/// <summary>
		/// Determines whether or not a character should be able to jump.
		/// Can be overridden to add specific conditions
		/// </summary>
		/// <returns></returns>
		protected virtual bool EvaluateJumpConditions()
		{
			if (!AbilityAuthorized)
			{
				return false;
			}
			
			// we won't initiate a jump if the character is stunned or frozen
			if (_condition.CurrentState != CharacterStates.CharacterConditions.Normal)
			{
				return false;
			}

			if (_movement.CurrentState == CharacterStates.MovementStates.Jumping)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Adds required animator parameters to the animator parameters list if they exist
		/// </summary>
		protected override void InitializeAnimatorParameters()
		{
			// Both parameters are registered even though no bubble state drives them directly.
			RegisterAnimatorParameter(_jumpingAnimationParameterName, AnimatorControllerParameterType.Bool, out _jumpingAnimationParameter);
			RegisterAnimatorParameter(_hitTheGroundAnimationParameterName, AnimatorControllerParameterType.Bool, out _hitTheGroundAnimationParameter);
		}

		/// <summary>
		/// At the end of every cycle, we update our animator's Jumping and HitTheGround states
		/// </summary>
		public override void UpdateAnimator()
		{
			MMAnimatorExtensions.UpdateAnimatorBool(_animator, _jumpingAnimationParameter, (_movement.CurrentState == CharacterStates.MovementStates.Jumping), _character._animatorParameters, _character.PerformAnimatorSanityChecks);
			MMAnimatorExtensions.UpdateAnimatorBool(_animator, _hitTheGroundAnimationParameter, (_controller.State.JustGotGrounded), _character._animatorParameters, _character.PerformAnimatorSanityChecks);
		}
		
	}
}
