/*
 * Tests a swipe-driven bubble and its audio. A mouse drag pushes the bubble's Rigidbody with a
 * clamped force, too short a swipe gives no push, and a strong enough swipe pops the bubble. The
 * audio manager plays wobble and pop clips through its one AudioSource. The constructor builds
 * both objects with fields set before activation and counts the bubble's static wobble and pop
 * events.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BubbleTests : EngineTest
{
	Renritro_BubbleController _bubble;
	Rigidbody _body;
	AudioSource _sfx;
	AudioClip _wobble;
	AudioClip _pop;
	int _wobbles;
	int _pops;

	public BubbleTests()
	{
		GameObject bubble = Build("Bubble", typeof(Rigidbody), typeof(Renritro_BubbleController));
		_bubble = bubble.GetComponent<Renritro_BubbleController>();
		_body = bubble.GetComponent<Rigidbody>();
		Set(_bubble, "forceMultiplier", 0.01f);
		Set(_bubble, "forceClamp", 5f);
		Set(_bubble, "maxSwipeForce", 10f);
		bubble.SetActive(true);
		// These static events outlive the test instance, so each test removes both handlers at its
		// end.
		Renritro_BubbleController.OnBubbleWobble += CountWobble;
		Renritro_BubbleController.OnBubblePop += CountPop;

		GameObject audio = Build("Audio", typeof(AudioSource), typeof(Renritro_AudioManager));
		_sfx = audio.GetComponent<AudioSource>();
		// One-second mono clips at 44100 Hz; the played-clip assertions compare against these two
		// objects.
		_wobble = AudioClip.Create("wobble", 44100, 1, 44100, false);
		_pop = AudioClip.Create("pop", 44100, 1, 44100, false);
		Set(audio.GetComponent<Renritro_AudioManager>(), "audSFX", _sfx);
		Set(audio.GetComponent<Renritro_AudioManager>(), "sfxClips", new[] { _wobble, _pop });
		audio.SetActive(true);
		Engine.Step();
	}

	void CountWobble() { _wobbles++; }

	void CountPop() { _pops++; }

	void Swipe(Vector3 from, Vector3 to, float seconds)
	{
		// The press frame plus Engine.Run cover the given seconds; then the mouse jumps to the end
		// point and is released in one more 0.1 s frame.
		Engine.MoveMouse(from);
		Engine.PressMouse(0);
		Engine.Step(0.1f);
		Engine.Run(seconds - 0.1f, 0.1f);
		Engine.MoveMouse(to);
		Engine.ReleaseMouse(0);
		Engine.Step(0.1f);
	}

	[Fact]
	public void SwipePushesClampsIgnoresAndPops()
	{
		// 300 px in 0.5 s: speed 600, impulse 6 along +x, clamped to 5.
		Swipe(new Vector3(100, 100, 0), new Vector3(400, 100, 0), 0.5f);
		Assert.Equal(new Vector3(5, 0, 0), _body.velocity);
		Assert.Equal(1, _wobbles);
		Assert.Equal(new[] { _wobble }, Engine.Played.Select(p => p.clip));

		// A 20 px swipe gives no push, yet still raises a wobble and plays its clip.
		Swipe(new Vector3(100, 100, 0), new Vector3(120, 100, 0), 0.5f);
		Assert.Contains("Log: Swipe too short or too fast, ignored.", Engine.Log);
		Assert.Equal(new Vector3(5, 0, 0), _body.velocity);
		Assert.Equal(2, _wobbles);

		// 600 px in 0.5 s: force 12 reaches maxSwipeForce 10.
		Swipe(new Vector3(0, 0, 0), new Vector3(0, 600, 0), 0.5f);
		Assert.Equal(1, _pops);
		Assert.Equal(3, _wobbles);
		// A destroyed component compares equal to null under UnityEngine.Object equality. The
		// played list shows the pop clip ahead of the third wobble.
		Assert.True(_bubble == null);
		Assert.Equal(new[] { _wobble, _wobble, _pop, _wobble }, Engine.Played.Select(p => p.clip));
		Assert.All(Engine.Played, p => Assert.Same(_sfx, p.source));
		Renritro_BubbleController.OnBubbleWobble -= CountWobble;
		Renritro_BubbleController.OnBubblePop -= CountPop;
	}

	[Fact]
	public void DisabledAudioManagerPlaysNothing()
	{
		// With the manager disabled, the pop still fires but no clip is played.
		_sfx.GetComponent<Renritro_AudioManager>().enabled = false;
		Swipe(new Vector3(0, 0, 0), new Vector3(0, 600, 0), 0.5f);
		Assert.Equal(1, _pops);
		Assert.Empty(Engine.Played);
		Renritro_BubbleController.OnBubbleWobble -= CountWobble;
		Renritro_BubbleController.OnBubblePop -= CountPop;
	}
}
