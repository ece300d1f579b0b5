namespace MoreMountains.Tools
{
	/// <summary>
	/// The states an input button goes through, and the button that holds its state.
	/// </summary>
	public static class MMInput
	{
		/// Off while untouched, ButtonDown on the frame of the press, ButtonPressed while held, ButtonUp on the frame of the release
		public enum ButtonStates { Off, ButtonDown, ButtonPressed, ButtonUp }

		/// <summary>
		/// A button of an input manager; the input manager moves its state every frame.
		/// </summary>
		public class IMButton
		{
			/// the button's current state
			public MMStateMachine<ButtonStates> State { get; protected set; } = new MMStateMachine<ButtonStates>();
		}
	}
}
