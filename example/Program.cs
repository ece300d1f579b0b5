/*
 * Builds a bubble and an audio object, sets their private fields by reflection while each object
 * is off, then turns it back on and steps the engine once. Three mouse swipes of different lengths
 * and directions follow, each printing the bubble's velocity or its absence. The run ends by
 * listing every clip played and whether the bubble survived.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Plays the engine's part for the bubble scene: builds the bubble and its sounds, swipes the
/// mouse three times and prints what the scripts did.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Engine.Reset("Bubble");

		GameObject bubble = new GameObject("Bubble");
		// Kept off so the serialized values are in place before the object is turned on.
		bubble.SetActive(false);
		bubble.AddComponent<Rigidbody>();
		Renritro_BubbleController controller = bubble.AddComponent<Renritro_BubbleController>();
		Serialize(controller, "forceMultiplier", 0.01f);
		Serialize(controller, "forceClamp", 5f);
		Serialize(controller, "maxSwipeForce", 10f);
		bubble.SetActive(true);

		GameObject audio = new GameObject("Audio");
		audio.SetActive(false);
		AudioSource source = audio.AddComponent<AudioSource>();
		Renritro_AudioManager manager = audio.AddComponent<Renritro_AudioManager>();
		Serialize(manager, "audSFX", source);
		Serialize(manager, "sfxClips", new[] { AudioClip.Create("Wobble", 22050, 1, 44100, false), AudioClip.Create("Pop", 44100, 1, 44100, false) });
		audio.SetActive(true);
		Engine.Step();

		Swipe("gentle swipe, 300 px in 0.5 s", new Vector3(100, 100, 0), new Vector3(400, 100, 0), bubble);
		Swipe("short drag, 20 px in 0.5 s", new Vector3(100, 100, 0), new Vector3(120, 100, 0), bubble);
		Swipe("hard swipe, 600 px in 0.5 s", new Vector3(100, 0, 0), new Vector3(100, 600, 0), bubble);

		Console.WriteLine("Clips played: " + string.Join(", ", Engine.Played.Select(p => p.clip.name)));
		Console.WriteLine("Bubble still exists: " + (bubble != null));
	}

	static void Swipe(string label, Vector3 from, Vector3 to, GameObject bubble)
	{
		Console.WriteLine("-- " + label);
		Engine.MoveMouse(from);
		Engine.PressMouse(0);
		// The labels' 0.5 s comes from this run, with the button held between the two mouse
		// positions.
		Engine.Run(0.5f, 0.1f);
		Engine.MoveMouse(to);
		Engine.ReleaseMouse(0);
		Engine.Step(0.1f);
		// Unity's equality makes a destroyed bubble compare equal to null.
		Console.WriteLine(bubble != null ? "Bubble velocity: " + bubble.GetComponent<Rigidbody>().velocity : "Bubble is gone");
	}

	/// <summary>Sets a serialized field, as the scene file does.</summary>
	static void Serialize(object target, string field, object value)
	{
		// An unknown field name makes GetField return null, so SetValue then throws.
		target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
	}
}
