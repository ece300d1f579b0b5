using System.Collections;
using UnityEngine;
using MoreMountains.Tools;

namespace MoreMountains.TopDownEngine
{
	/// <summary>
	/// Runs the level: goes to another level through the loading screen.
	/// </summary>
	public class LevelManager : MonoBehaviour
	{
		/// the level manager of the scene
		public static LevelManager Instance { get; protected set; }

		protected const string _gotoLevelReason = "GotoLevel";

		/// <summary>
		/// Becomes the scene's level manager.
		/// </summary>
		protected virtual void Awake()
		{
			Instance = this;
		}

		/// <summary>
		/// Leaves this level for the named one: flushes what must persist, cleans memory up, then loads it through the loading screen.
		/// </summary>
		public virtual void GotoLevel(string levelName)
		{
			StartCoroutine(GotoLevelCo(levelName));
		}

		protected virtual IEnumerator GotoLevelCo(string levelName)
		{
			yield return LevelTransitionPersistenceBridge.RunFlushBeforeExit(levelName, _gotoLevelReason, this);
			yield return FuryLevelTransitionMemoryCleaner.CleanBeforeNextLevelLoad(_gotoLevelReason);
			LoadingSceneManager.LoadScene(levelName);
		}
	}
}
