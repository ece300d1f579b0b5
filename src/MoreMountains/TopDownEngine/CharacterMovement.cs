namespace MoreMountains.TopDownEngine
{
	/// <summary>
	/// The character's movement ability: PlayerInputBlocker permits it, and BubbleSystem turns it off while the character is a bubble.
	/// </summary>
	public class CharacterMovement : CharacterAbility
	{
	}
}
