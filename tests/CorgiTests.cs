/*
 * Tests Corgi Engine add-ons. Background music either loops one theme or keeps picking among three
 * clips, and it lives across scene loads until a newer one replaces it. An AI action turns a
 * character toward its target. A temperature timer rises outside dialogue and deactivates the
 * first player at overheat, and its text display shows colour bands. The constructor adds an
 * active GameManager and SoundManager; a test that resets the engine must add a SoundManager
 * again.
 */
using System.Collections.Generic;
using System.Linq;
using MoreMountains.CorgiEngine;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CorgiTests : EngineTest
{
	GameManager _game;

	public CorgiTests()
	{
		_game = new GameObject("GameManager").AddComponent<GameManager>();
		new GameObject("SoundManager").AddComponent<SoundManager>();
	}

	static BackgroundMusic Music(bool randomPick, float seconds)
	{
		GameObject go = Build("Music", typeof(BackgroundMusic));
		var music = go.GetComponent<BackgroundMusic>();
		music.doRandomPick = randomPick;
		// The theme lasts 10 s; the three pick clips last the given seconds each.
		music.SoundClip = AudioClip.Create("theme", 44100 * 10, 1, 44100, false);
		music.SoundClip1 = AudioClip.Create("one", (int)(44100 * seconds), 1, 44100, false);
		music.SoundClip2 = AudioClip.Create("two", (int)(44100 * seconds), 1, 44100, false);
		music.SoundClip3 = AudioClip.Create("three", (int)(44100 * seconds), 1, 44100, false);
		go.SetActive(true);
		return music;
	}

	[Fact]
	public void FixedMusicLoopsAndRandomMusicPicksAgainWhenSilent()
	{
		BackgroundMusic music = Music(false, 1f);
		// Twenty seconds of 0.5 s frames yield a single play: the looping theme is started once
		// and never restarted.
		Engine.Run(20f, 0.5f);
		(AudioSource source, AudioClip clip) = Assert.Single(Engine.Played);
		Assert.Same(music.SoundClip, clip);
		Assert.True(source.loop && source.isPlaying);

		// Reset clears every object, so the SoundManager is added again; the GameManager is not.
		Engine.Reset();
		new GameObject("SoundManager").AddComponent<SoundManager>();
		music = Music(true, 1f);
		Engine.Step(0.5f);
		(source, clip) = Assert.Single(Engine.Played);
		Assert.Contains(clip, new[] { music.SoundClip1, music.SoundClip2, music.SoundClip3 });
		Assert.False(source.loop);
		// With 1 s clips there is still one play after 1 s, and a second pick has started by 1.5
		// s.
		Engine.Step(0.5f);
		Assert.Single(Engine.Played);
		Engine.Step(0.5f);
		Assert.Equal(2, Engine.Played.Count);
		Assert.True(Engine.Played[1].source.isPlaying);
	}

	[Fact]
	public void MusicIsKeptAcrossLoadsUntilANewerOneReplacesIt()
	{
		BackgroundMusic first = Music(false, 1f);
		Engine.Step();
		UnityEngine.SceneManagement.SceneManager.LoadScene("Empty");
		Engine.Step();
		// Loading a scene with no music keeps the first one playing and as Instance.
		Assert.True(first && first.GetComponent<AudioSource>().isPlaying);
		Assert.Same(first, BackgroundMusic.Instance);

		Engine.RegisterScene("Level2", () => { new GameObject("SoundManager").AddComponent<SoundManager>(); Music(false, 1f); });
		UnityEngine.SceneManagement.SceneManager.LoadScene("Level2");
		Engine.Step();
		Engine.Step();
		// Unity equality makes a destroyed object equal null, so this checks that the newer music
		// removed the first.
		Assert.True(first == null);
		Assert.NotSame(first, BackgroundMusic.Instance);
		Assert.Same(BackgroundMusic.Instance.SoundClip, Engine.Played.Last().clip);
	}

	[Fact]
	public void AIFacesItsTarget()
	{
		GameObject ai = Build("AI", typeof(AIBrain), typeof(AIActionFace));
		var brain = ai.GetComponent<AIBrain>();
		var character = ai.GetComponent<Character>();
		ai.SetActive(true);
		// With no target set, the character keeps facing right.
		Engine.Step();
		Assert.True(character.IsFacingRight);

		brain.Target = new GameObject("Target").transform;
		brain.Target.position = new Vector3(-5, 0, 0);
		Engine.Step();
		Assert.False(character.IsFacingRight);
		// Facing left shows as a negative x scale.
		Assert.Equal(-1f, character.transform.localScale.x);
		Engine.Step();
		Assert.False(character.IsFacingRight);

		brain.Target.position = new Vector3(5, 0, 0);
		Engine.Step();
		Assert.True(character.IsFacingRight);

		// A target directly above counts as faced: no turn, frame after frame.
		brain.Target.position = new Vector3(0, 5, 0);
		Engine.Step();
		Assert.True(character.IsFacingRight);
		Engine.Step();
		Assert.True(character.IsFacingRight);
	}

	static VaccineTimer Timer(int start, int min, int overHeat, float interval)
	{
		GameObject go = Build("Timer", typeof(VaccineTimer));
		var timer = go.GetComponent<VaccineTimer>();
		timer.StartTemperature = start;
		timer.MinTemperature = min;
		timer.OverHeatTemperature = overHeat;
		timer.TimeToIncreaseTemperature = interval;
		go.SetActive(true);
		return timer;
	}

	[Fact]
	public void TemperatureRisesOutsideDialogueAndOverheatKillsTheFirstPlayer()
	{
		var level = new GameObject("Level").AddComponent<LevelManager>();
		level.Players = new List<Character> { new GameObject("P1").AddComponent<Character>(), new GameObject("P2").AddComponent<Character>() };
		level.CurrentTime = 12;
		level.TimerDrainTime = 10;
		VaccineTimer timer = Timer(20, 15, 18, 1f);
		// The asserts below show one degree per simulated second outside dialogue, here in 0.25 s
		// frames.
		Engine.Step(0.25f);
		Assert.Equal("20°C", timer.GetTemperatureAsString());
		// 20 − 8 = 12 is under MinTemperature 15, and the result is 15.
		timer.DecreaseTemperature(8);
		Assert.Equal(15, timer.GetTemperatureAsInt());

		Engine.Run(1f, 0.25f);
		Assert.Equal(16, timer.GetTemperatureAsInt());
		// Two seconds in dialogue add nothing.
		_game.InDialogueInteraction = true;
		Engine.Run(2f, 0.25f);
		Assert.Equal(16, timer.GetTemperatureAsInt());
		_game.InDialogueInteraction = false;
		Engine.Run(1f, 0.25f);
		Assert.Equal(17, timer.GetTemperatureAsInt());
		Assert.True(level.Players[0].gameObject.activeSelf);
		Engine.Run(1f, 0.25f);
		// Reaching OverHeatTemperature 18 deactivates Players[0] only.
		Assert.Equal(18, timer.GetTemperatureAsInt());
		Assert.False(level.Players[0].gameObject.activeSelf);
		Assert.True(level.Players[1].gameObject.activeSelf);

		// The expected 10 and 12 are the values given to the level's TimerDrainTime and
		// CurrentTime at the start.
		timer.ResetTimerOnDeath();
		Assert.Equal(10, timer.GetTemperatureAsInt());
		timer.ResetTimerOnOtherDeath();
		Assert.Equal(12, timer.GetTemperatureAsInt());
	}

	[Fact]
	public void TemperatureDisplayShowsColourBandsAndHidesInDialogue()
	{
		GameObject go = Build("GUI", typeof(Text), typeof(VaccineTimerGUI));
		var gui = go.GetComponent<VaccineTimerGUI>();
		gui.VacTimerController = Timer(30, 0, 100, 1f);
		gui.TimerText = go.GetComponent<Text>();
		// As asserted below, 30 shows the good colour, 33 the average one and 36 the bad one.
		gui.GoodTimeMin = 30;
		gui.AverageTimeMin = 36;
		gui.GoodTimeColor = new Color32(0, 255, 0, 255);
		gui.AverageTimeColor = new Color32(255, 255, 0, 255);
		gui.BadTimeColor = new Color32(255, 0, 0, 255);
		go.SetActive(true);

		// The display reads the temperature in Update, before the timer's tick of the same frame.
		Engine.Step(1f);
		Assert.Equal("30°C", gui.TimerText.text);
		// The Color32 fields are cast to Color so that Assert.Equal compares values of one type.
		Assert.Equal((Color)gui.GoodTimeColor, gui.TimerText.color);
		Engine.Run(4f, 1f);
		Assert.Equal("33°C", gui.TimerText.text);
		Assert.Equal((Color)gui.AverageTimeColor, gui.TimerText.color);
		Engine.Run(3f, 1f);
		Assert.Equal("36°C", gui.TimerText.text);
		Assert.Equal((Color)gui.BadTimeColor, gui.TimerText.color);

		_game.InDialogueInteraction = true;
		Engine.Step(1f);
		Assert.False(gui.TimerText.enabled);
	}
}
