namespace MoreMountains.TopDownEngine
{
	/// <summary>
	/// The states a character can be in: how it moves, and its condition.
	/// </summary>
	public class CharacterStates
	{
		/// how the character moves
		public enum MovementStates { Idle, Walking, Running, Jumping }

		/// the character's condition: Stunned and Frozen stop some actions, Paused and Dead stop every ability
		public enum CharacterConditions { Normal, Stunned, Frozen, Paused, Dead }
	}
}
