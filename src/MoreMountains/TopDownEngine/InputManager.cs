using UnityEngine;
using MoreMountains.Tools;

namespace MoreMountains.TopDownEngine
{
	/// <summary>
	/// Reads the player's keys into buttons. The buttons answer only while the "Player" map is on.
	/// </summary>
	public class InputManager : MonoBehaviour
	{
		/// the input manager of the scene
		public static InputManager Instance { get; protected set; }

		/// the input map in use: "Player" for the player's controls, any other ("Bubble") turns them off
		public string CurrentMap = "Player";

		/// the jump button, on Space
		public MMInput.IMButton JumpButton { get; protected set; } = new MMInput.IMButton();
		/// the secondary jump button, on Return
		public MMInput.IMButton SecondaryJumpButton { get; protected set; } = new MMInput.IMButton();

		/// <summary>
		/// Becomes the scene's input manager.
		/// </summary>
		protected virtual void Awake()
		{
			Instance = this;
		}

		/// <summary>
		/// Sets the buttons from this frame's keys. The character calls it before its abilities read them;
		/// a second call in the same frame gives the same states.
		/// </summary>
		public virtual void ProcessInput()
		{
			UpdateButton(JumpButton, KeyCode.Space);
			UpdateButton(SecondaryJumpButton, KeyCode.Return);
		}

		protected virtual void UpdateButton(MMInput.IMButton button, KeyCode key)
		{
			if (CurrentMap != "Player")
			{
				button.State.ChangeState(MMInput.ButtonStates.Off);
			}
			else if (Input.GetKeyDown(key))
			{
				button.State.ChangeState(MMInput.ButtonStates.ButtonDown);
			}
			else if (Input.GetKeyUp(key))
			{
				button.State.ChangeState(MMInput.ButtonStates.ButtonUp);
			}
			else if (Input.GetKey(key))
			{
				button.State.ChangeState(MMInput.ButtonStates.ButtonPressed);
			}
			else
			{
				button.State.ChangeState(MMInput.ButtonStates.Off);
			}
		}
	}
}
