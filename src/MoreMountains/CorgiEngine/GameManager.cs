using UnityEngine;

namespace MoreMountains.CorgiEngine
{
	/// <summary>
	/// Holds the state of the game: whether a dialogue is going on.
	/// </summary>
	public class GameManager : MonoBehaviour
	{
		/// the game manager of the scene
		public static GameManager Instance { get; protected set; }

		/// whether the player is in a dialogue
		public bool InDialogueInteraction;

		/// <summary>
		/// On awake, becomes the game manager of the scene.
		/// </summary>
		protected virtual void Awake()
		{
			Instance = this;
		}
	}
}
