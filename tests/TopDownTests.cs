/*
 * Exercises gameplay pieces end to end: a ring collider built from an inspector button, a delayed
 * level change through flush, cleanup and loading screen, a help screen toggled by Escape, the
 * bubble jump and pop sequence, and counted input blocks. The class listens to MMGameEvent from
 * construction until Dispose and records event names in _gameEvents; xUnit builds a new instance
 * per test, so each test sees only its own events. Dispose also clears the static flush hook. Keys
 * go through Press and Release, each taking one engine step, so a release followed by a press
 * gives a fresh key-down.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using MoreMountains.Feedbacks;
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class TopDownTests : EngineTest, MMEventListener<MMGameEvent>, IDisposable
{
	readonly List<string> _gameEvents = new List<string>();

	public TopDownTests()
	{
		this.MMEventStartListening<MMGameEvent>();
	}

	public void Dispose()
	{
		this.MMEventStopListening<MMGameEvent>();
		LevelTransitionPersistenceBridge.FlushBeforeExit = null;
	}

	void MMEventListener<MMGameEvent>.OnMMEvent(MMGameEvent gameEvent)
	{
		_gameEvents.Add(gameEvent.EventName);
	}

	/// <summary>
	/// Each key change gets its own frame, so a press after a release is seen as new.
	/// </summary>
	static void Press(KeyCode key)
	{
		Engine.PressKey(key);
		Engine.Step();
	}

	static void Release(KeyCode key)
	{
		Engine.ReleaseKey(key);
		Engine.Step();
	}

	[Fact]
	public void RingButtonBuildsAClosedRingAtLocalHeightZero()
	{
		GameObject ring = Build("Ring", typeof(MeshCollider), typeof(ColliderRingGenerator));
		ring.transform.position = new Vector3(0, 5, 0);
		var generator = ring.GetComponent<ColliderRingGenerator>();
		generator.numberOfSides = 4;
		ring.SetActive(true);
		var collider = ring.GetComponent<MeshCollider>();

		// An inspector pass without pressing the button builds nothing; only the named button
		// assigns a mesh.
		Engine.InspectorPass(generator);
		Assert.Null(collider.sharedMesh);

		Engine.InspectorPass(generator, "Generate Ring");
		Mesh mesh = collider.sharedMesh;
		// With 4 sides: 8 vertices, all at local y 0 though the object sits at world y 5, and 48
		// indices, that is 16 triangles.
		Assert.Equal(8, mesh.vertices.Length);
		Assert.All(mesh.vertices, v => Assert.Equal(0f, v.y));
		Assert.Equal(48, mesh.triangles.Length);
		// Indices 18 to 23 and 42 to 47 are the same two triangles with winding reversed, joining
		// the last side (3,7) back to the first (0,4) and facing both ways.
		Assert.Equal(new[] { 3, 7, 0, 0, 7, 4 }, mesh.triangles.Skip(18).Take(6));
		Assert.Equal(new[] { 0, 7, 3, 4, 7, 0 }, mesh.triangles.Skip(42).Take(6));
	}

	[Fact]
	public void DelayedLevelChangeFlushesCleansAndLoadsThroughTheLoadingScreen()
	{
		foreach (string field in new[] { "_sceneToLoad", "waitingForSceneName" })
		{
			// Clears the loading manager's private static pending scene and waiting flag, which
			// another test may have left set.
			FieldInfo info = typeof(LoadingSceneManager).GetField(field, BindingFlags.Static | BindingFlags.NonPublic);
			info.SetValue(null, field == "_sceneToLoad" ? (object)"" : false);
		}
		Engine.RegisterScene("LoadingScreenPoolParty", () => new GameObject("Loading").AddComponent<LoadingSceneManager>());
		Engine.RegisterScene("Level2", () => new GameObject("Level2 content"));
		var flushes = new List<string>();
		// The hook records scene, reason and the calling object's type, then yields one frame.
		LevelTransitionPersistenceBridge.FlushBeforeExit = (scene, reason, context) => Flush(flushes, scene + "/" + reason + "/" + context.GetType().Name);

		GameObject level = Build("Level", typeof(LevelManager), typeof(DelayedLevelChange));
		level.SetActive(true);
		var change = level.GetComponent<DelayedLevelChange>();
		change.Delay = 1f;
		// One step before StartWait lets the new components run their first frame.
		Engine.Step();
		change.StartWait("Level2");

		// At 0.9 s of the 1 s delay nothing has happened; by 1.1 s the flush, the cleanup log and
		// the switch to the loading screen have all occurred.
		Engine.Run(0.9f);
		Assert.Empty(flushes);
		Assert.Equal("SampleScene", SceneManager.GetActiveScene().name);

		Engine.Run(0.2f);
		Assert.Equal(new[] { "Level2/GotoLevel/LevelManager" }, flushes);
		Assert.Contains(Engine.Log, line => line.StartsWith("Log: [MemoryCleanup] reason='GotoLevel'"));
		Assert.Equal("LoadingScreenPoolParty", SceneManager.GetActiveScene().name);

		// Two more seconds let the loading screen finish and make Level2 active with no error
		// logged.
		Engine.Run(2f);
		Assert.Equal("Level2", SceneManager.GetActiveScene().name);
		Assert.DoesNotContain(Engine.Log, line => line.StartsWith("Error:"));
	}

	/// <summary>
	/// Records the call and yields null once, so the transition waits a single frame.
	/// </summary>
	static IEnumerator Flush(List<string> flushes, string call)
	{
		flushes.Add(call);
		yield return null;
	}

	[Fact]
	public void EscapeTogglesTheHelpScreen()
	{
		GameObject help = new GameObject("Help");
		help.SetActive(false);
		GameObject menu = new GameObject("Menu");
		GameObject screen = Build("Screen", typeof(HelpScreen));
		Set(screen.GetComponent<HelpScreen>(), "HelpUI", help);
		Set(screen.GetComponent<HelpScreen>(), "OtherMenu", menu);
		screen.SetActive(true);

		Engine.Run(0.1f);
		Assert.False(help.activeSelf);
		Assert.True(menu.activeSelf);

		Press(KeyCode.Escape);
		Engine.Step();
		Assert.True(help.activeSelf);
		Assert.False(menu.activeSelf);

		// Releasing before pressing again gives a fresh press, which hides the help and shows the
		// menu again.
		Release(KeyCode.Escape);
		Press(KeyCode.Escape);
		Assert.False(help.activeSelf);
		Assert.True(menu.activeSelf);
	}

	[Fact]
	public void JumpTurnsAMovingCharacterIntoABubbleThatPops()
	{
		Build("Input", typeof(InputManager)).SetActive(true);
		GameObject player = Build("Player", typeof(SpriteRenderer), typeof(Animator), typeof(Character), typeof(CharacterMovement), typeof(CharacterBubble2D));
		GameObject bubble = Build("Bubble", typeof(Animator));
		GameObject rotationUI = Build("RotationUI");
		GameObject system = Build("BubbleSystem", typeof(BubbleSystem), typeof(MMFeedbacks));
		var bubbles = system.GetComponent<BubbleSystem>();
		var character = player.GetComponent<Character>();
		var pops = system.GetComponent<MMFeedbacks>();
		int popFeedbacks = 0;
		pops.OnPlay.AddListener(() => popFeedbacks++);
		bubbles.PlayerCharacter = character;
		bubbles.BubbleAnimator = bubble.GetComponent<Animator>();
		bubbles.BubbleObject = bubble.transform;
		bubbles.BubblePopFeedback = pops;
		bubbles.RotationUI = rotationUI;
		// Bubble time 0.5 s and pop 0.05 s; the 0.4 s and 0.15 s runs below fall on either side of
		// the 0.5 s mark.
		bubbles.bubbleInternalDuration = 0.5f;
		bubbles.popDuration = 0.05f;
		player.SetActive(true);
		system.SetActive(true);
		var sprite = player.GetComponent<SpriteRenderer>();
		var movement = player.GetComponent<CharacterMovement>();
		Engine.Step();

		// Idle: refused, and no "Jump" event goes out.
		Press(KeyCode.Space);
		Release(KeyCode.Space);
		Assert.Equal("Player", InputManager.Instance.CurrentMap);
		Assert.False(bubble.activeSelf);
		Assert.Empty(_gameEvents);

		character.MovementState.ChangeState(CharacterStates.MovementStates.Walking);
		player.transform.position = new Vector3(3, 1, 0);
		// Return, once walking, starts the jump: Bubble map, movement and sprite off, bubble
		// placed at the character, and one Jump event.
		Press(KeyCode.Return);
		Assert.Equal("Bubble", InputManager.Instance.CurrentMap);
		Assert.False(movement.enabled);
		Assert.False(sprite.enabled);
		Assert.True(bubble.activeSelf);
		Assert.Equal(new Vector3(3, 1, 0), bubble.transform.position);
		Assert.Equal(new[] { "Jump" }, _gameEvents);

		// The bubble is swiped away; the character follows it when the bubble time is over.
		bubble.transform.position = new Vector3(5, 2, 0);
		Engine.Run(0.4f);
		// Before 0.5 s the character stays where it jumped and no pop trigger is set; after, it
		// moves to the bubble's new position and BubblePop fires.
		Assert.Equal(new Vector3(3, 1, 0), player.transform.position);
		Assert.Empty(bubbles.BubbleAnimator.Triggers);
		Engine.Run(0.15f);
		Assert.Equal(new Vector3(5, 2, 0), player.transform.position);
		Assert.Equal(new[] { "BubblePop" }, bubbles.BubbleAnimator.Triggers);
		StepUntilPopped(bubble);
		Assert.True(sprite.enabled);
		Assert.True(movement.enabled);
		Assert.Equal("Player", InputManager.Instance.CurrentMap);
		Assert.Equal(1, popFeedbacks);

		// Escape with no bubble out pops nothing.
		Press(KeyCode.Escape);
		Release(KeyCode.Escape);
		Assert.Equal(new[] { "BubblePop" }, bubbles.BubbleAnimator.Triggers);
		Assert.Equal(1, popFeedbacks);

		// Escape held over several frames pops the next bubble early, once.
		Release(KeyCode.Return);
		Press(KeyCode.Space);
		Assert.True(bubble.activeSelf);
		// Escape held for 0.1 s pops the bubble early, and the trigger list and feedback count
		// each grow by just one.
		Press(KeyCode.Escape);
		Engine.Run(0.1f);
		StepUntilPopped(bubble);
		Assert.Equal(new[] { "BubblePop", "BubblePop" }, bubbles.BubbleAnimator.Triggers);
		Assert.Equal(2, popFeedbacks);
		Assert.Equal("Player", InputManager.Instance.CurrentMap);
		Assert.DoesNotContain(Engine.Log, line => line.StartsWith("Error:"));
	}

	/// <summary>
	/// Steps with 5 ms sleeps until the bubble goes inactive, for at most 5 s of wall-clock time,
	/// so real time passes between steps; fails if the bubble is still active.
	/// </summary>
	static void StepUntilPopped(GameObject bubble)
	{
		Stopwatch clock = Stopwatch.StartNew();
		while (bubble.activeSelf && clock.Elapsed < TimeSpan.FromSeconds(5))
		{
			Thread.Sleep(5);
			Engine.Step();
		}
		Assert.False(bubble.activeSelf);
	}

	[Fact]
	public void InputBlocksAreCounted()
	{
		Build("Input", typeof(InputManager)).SetActive(true);
		GameObject player = Build("Player", typeof(Character), typeof(PlayerInputBlocker));
		player.SetActive(true);
		Engine.Step();
		var blocker = player.GetComponent<PlayerInputBlocker>();
		var movement = player.GetComponent<CharacterMovement>();
		var button = player.GetComponent<CharacterButtonActivation>();
		var pause = player.GetComponent<CharacterPause>();

		// Blocks are counted: two blocks need two unblocks, and an extra unblock at zero leaves no
		// credit, since the next block still blocks.
		blocker.BlockMovement();
		blocker.BlockMovement();
		blocker.UnblockMovement();
		Assert.False(movement.AbilityAuthorized);
		blocker.UnblockMovement();
		Assert.True(movement.AbilityAuthorized);
		blocker.UnblockMovement();
		blocker.BlockMovement();
		Assert.False(movement.AbilityAuthorized);

		// Blocking the button turns off both the component and its authorisation; unblocking
		// restores both.
		blocker.BlockButton();
		Assert.False(button.enabled);
		Assert.False(button.AbilityAuthorized);
		blocker.UnblockButton();
		Assert.True(button.enabled);
		Assert.True(button.AbilityAuthorized);

		blocker.BlockPause();
		Assert.False(pause.AbilityAuthorized);
		blocker.UnblockPause();
		Assert.True(pause.AbilityAuthorized);
	}
}
