namespace MoreMountains.Tools
{
	/// <summary>
	/// Holds the current state of something, as one value of an enum.
	/// </summary>
	public class MMStateMachine<T> where T : struct
	{
		/// the state we are in; the enum's first value until a change
		public T CurrentState { get; protected set; }

		/// <summary>
		/// Moves to the given state.
		/// </summary>
		public virtual void ChangeState(T newState)
		{
			CurrentState = newState;
		}
	}
}
