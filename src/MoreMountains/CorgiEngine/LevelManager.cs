using System.Collections.Generic;
using UnityEngine;

namespace MoreMountains.CorgiEngine
{
	/// <summary>
	/// Holds the level's players, kills them, and keeps the temperatures the timer resumes from after a death.
	/// </summary>
	public class LevelManager : MonoBehaviour
	{
		/// the level manager of the scene
		public static LevelManager Instance { get; protected set; }

		/// the level's player characters
		public List<Character> Players = new List<Character>();
		/// the temperature the timer resumes from after a death the timer did not cause
		public int CurrentTime;
		/// the temperature the timer resumes from after the timer killed the player
		public int TimerDrainTime;

		/// <summary>
		/// On awake, becomes the level manager of the scene.
		/// </summary>
		protected virtual void Awake()
		{
			Instance = this;
		}

		/// <summary>
		/// Kills the given player: its object is turned off.
		/// </summary>
		public virtual void KillPlayer(Character player)
		{
			player.gameObject.SetActive(false);
		}

		/// <summary>
		/// Returns the temperature to resume from after the timer killed the player.
		/// </summary>
		public virtual int OnTimerDrain()
		{
			return TimerDrainTime;
		}
	}
}
