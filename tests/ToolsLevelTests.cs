/*
 * Checks the scene-loading path: the loading screen's events and fades, the memory cleaner that
 * runs on a level change, and a persistence flush that must finish before loading starts. The
 * class listens to loading, fade-in and fade-out events itself and records each as text in
 * _events, with the active scene name at the time of each loading event. LoadingSceneManager keeps
 * its pending scene name and waiting flag in private static fields, so tests reset them through
 * reflection before and after use to keep one test's state out of the next.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using MoreMountains.Tools;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class ToolsLevelTests : EngineTest, MMEventListener<LoadingSceneManager.LoadingSceneEvent>, MMEventListener<MMFadeInEvent>, MMEventListener<MMFadeOutEvent>
{
	readonly List<string> _events = new List<string>();

	/// <summary>
	/// Appending the active scene name shows where each stage fires, for example LoadComplete
	/// already inside the loading screen scene.
	/// </summary>
	void MMEventListener<LoadingSceneManager.LoadingSceneEvent>.OnMMEvent(LoadingSceneManager.LoadingSceneEvent e) { _events.Add(e.Status + " " + e.SceneName + " in " + SceneManager.GetActiveScene().name); }

	void MMEventListener<MMFadeInEvent>.OnMMEvent(MMFadeInEvent e) { _events.Add("FadeIn"); }

	void MMEventListener<MMFadeOutEvent>.OnMMEvent(MMFadeOutEvent e) { _events.Add("FadeOut"); }

	static void SetStatic(string field, object value)
	{
		// GetField returns null for a name that is not there, so a renamed field makes this line
		// throw instead of silently doing nothing.
		typeof(LoadingSceneManager).GetField(field, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, value);
	}

	/// <summary>Asks the scene's level manager to go to Level2; the loading screen's state is put back first.</summary>
	static void GotoLevel2()
	{
		SetStatic("_sceneToLoad", "");
		SetStatic("waitingForSceneName", false);
		GameObject go = Build("LevelManager", typeof(MoreMountains.TopDownEngine.LevelManager));
		go.SetActive(true);
		go.GetComponent<MoreMountains.TopDownEngine.LevelManager>().GotoLevel("Level2");
	}

	[Fact]
	public void LoadingScreenLoadsFadesAndActivates()
	{
		SetStatic("_sceneToLoad", "");
		// The loading screen scene holds only a LoadingSceneManager, and the target holds only a
		// marker object that is looked for later.
		Engine.RegisterScene("LoadingScreenPoolParty", () => new GameObject("Loader").AddComponent<LoadingSceneManager>());
		Engine.RegisterScene("Level", () => new GameObject("LevelRoot"));
		this.MMEventStartListening<LoadingSceneManager.LoadingSceneEvent>();
		this.MMEventStartListening<MMFadeInEvent>();
		this.MMEventStartListening<MMFadeOutEvent>();
		try
		{
			LoadingSceneManager.LoadScene("Level");
			Engine.Run(1.5f, 0.05f);
			// The order shows the fade-out going out before loading completes and the fade-in
			// before the new-scene event; every stage after the first fires in the loading screen
			// scene.
			Assert.Equal(new[]
			{
				"LoadStarted Level in SampleScene",
				"FadeOut",
				"LoadComplete Level in LoadingScreenPoolParty",
				"FadeIn",
				"NewSceneLoaded Level in LoadingScreenPoolParty",
			}, _events);
			Assert.Equal("Level", SceneManager.GetActiveScene().name);
			Assert.Contains(Object.FindObjectsOfType<GameObject>(), go => go.name == "LevelRoot");
			// The loader object is gone once Level is active.
			Assert.Null(Object.FindObjectOfType<LoadingSceneManager>());

			// A loading screen opened with no name waits; LoadScene then only hands it the name.
			SetStatic("_sceneToLoad", "");
			SceneManager.LoadScene("LoadingScreenPoolParty");
			Engine.Run(0.2f, 0.05f);
			LoadingSceneManager loader = Object.FindObjectOfType<LoadingSceneManager>();
			_events.Clear();
			LoadingSceneManager.LoadScene("Level");
			Engine.Step(0.05f);
			Assert.Equal(new[] { "FadeOut" }, _events);
			Assert.Same(loader, Object.FindObjectOfType<LoadingSceneManager>());
		}
		finally
		{
			this.MMEventStopListening<LoadingSceneManager.LoadingSceneEvent>();
			this.MMEventStopListening<MMFadeInEvent>();
			this.MMEventStopListening<MMFadeOutEvent>();
			SetStatic("_sceneToLoad", "");
			SetStatic("waitingForSceneName", false);
		}
	}

	[Fact]
	public void MemoryCleanupResetsDynamicFontsOnly()
	{
		var fonts = new List<TMP_FontAsset>();
		// One font per population mode, each given the same two characters, so the cleanup's
		// effect can be compared between dynamic and static.
		foreach (AtlasPopulationMode mode in new[] { AtlasPopulationMode.Dynamic, AtlasPopulationMode.Static })
		{
			TMP_FontAsset font = ScriptableObject.CreateInstance<TMP_FontAsset>();
			font.atlasPopulationMode = mode;
			font.characterTable.AddRange(new uint[] { 65, 66 });
			font.ReadFontAssetDefinition();
			fonts.Add(font);
		}
		try
		{
			// With cleanup off, a level change leaves the dynamic font's lookup table at 2 entries
			// and logs nothing.
			FuryLevelTransitionMemoryCleaner.AggressiveCleanupEnabled = false;
			GotoLevel2();
			Engine.Step();
			Assert.Equal(2, fonts[0].characterLookupTable.Count);
			Assert.Empty(Engine.Log);

			FuryLevelTransitionMemoryCleaner.AggressiveCleanupEnabled = true;
			GotoLevel2();
			// After 2/60 s the cleanup has emptied both tables of the dynamic font only, and
			// logged one line naming the reason.
			Engine.Run(2 / 60f);
			Assert.Empty(fonts[0].characterTable);
			Assert.Empty(fonts[0].characterLookupTable);
			Assert.Equal(new uint[] { 65, 66 }, fonts[1].characterLookupTable);
			Assert.StartsWith("Log: [MemoryCleanup] reason='GotoLevel' elapsedMs=", Assert.Single(Engine.Log));
		}
		finally
		{
			// Put back to on so later tests see the cleaner enabled.
			FuryLevelTransitionMemoryCleaner.AggressiveCleanupEnabled = true;
			SetStatic("_sceneToLoad", "");
		}
	}

	[Fact]
	public void PersistenceFlushRunsBeforeTheTransition()
	{
		var steps = new List<string>();
		// Local iterator used as the flush hook: records its arguments, then holds the transition
		// for 0.5 s.
		IEnumerator Flush(string destination, string reason, Object context)
		{
			steps.Add("flush " + destination + " " + reason + " " + context.name);
			yield return new WaitForSeconds(0.5f);
		}
		this.MMEventStartListening<LoadingSceneManager.LoadingSceneEvent>();
		try
		{
			FuryLevelTransitionMemoryCleaner.AggressiveCleanupEnabled = false;
			GotoLevel2();
			// Without a flush hook, LoadStarted fires inside GotoLevel itself, before any frame
			// runs.
			Assert.Equal(new[] { "LoadStarted Level2 in SampleScene" }, _events);
			Engine.Step();
			_events.Clear();

			LevelTransitionPersistenceBridge.FlushBeforeExit = Flush;
			GotoLevel2();
			// With the hook set, at 0.4 s the flush has run but no loading event has gone out; by
			// 0.6 s the 0.5 s wait is over and loading starts.
			Engine.Run(0.4f);
			Assert.Equal(new[] { "flush Level2 GotoLevel LevelManager" }, steps);
			Assert.Empty(_events);
			Engine.Run(0.2f);
			Assert.Equal(new[] { "LoadStarted Level2 in LoadingScreenPoolParty" }, _events);
		}
		finally
		{
			this.MMEventStopListening<LoadingSceneManager.LoadingSceneEvent>();
			// Static hook cleared so later level changes run without the flush.
			LevelTransitionPersistenceBridge.FlushBeforeExit = null;
			FuryLevelTransitionMemoryCleaner.AggressiveCleanupEnabled = true;
			SetStatic("_sceneToLoad", "");
		}
	}
}
