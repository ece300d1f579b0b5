// Stand-in for the engine's built-in components: animator, audio, rigidbody, colliders, mesh, camera, canvas group, renderer.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }

	/// <summary>
	/// Holds its parameters; a trigger stays set until it is reset. Triggers keeps every trigger set, in order.
	/// </summary>
	public class Animator : Behaviour
	{
		readonly Dictionary<int, bool> m_Bools = new Dictionary<int, bool>();

		/// <summary>Every trigger set, in order (for the driver).</summary>
		public readonly List<string> Triggers = new List<string>();

		public static int StringToHash(string name) { return name.GetHashCode(); }

		public void SetTrigger(string name) { m_Bools[StringToHash(name)] = true; Triggers.Add(name); }
		public void ResetTrigger(string name) { m_Bools[StringToHash(name)] = false; }
		public void SetBool(string name, bool value) { SetBool(StringToHash(name), value); }
		public void SetBool(int id, bool value) { m_Bools[id] = value; }
	}

	public class AudioClip : Object
	{
		public float length { get; private set; }

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			return new AudioClip { name = name, length = (float)lengthSamples / frequency };
		}
	}

	public enum AudioRolloffMode { Logarithmic, Linear, Custom }

	/// <summary>
	/// Plays its clip for the clip's length, or on and on when looping; each start goes into Engine.Played.
	/// </summary>
	public class AudioSource : Behaviour
	{
		float m_StartedAt = float.NaN;

		public AudioClip clip { get; set; }
		public bool loop { get; set; }
		public bool playOnAwake { get; set; } = true;
		public float spatialBlend { get; set; }
		public AudioRolloffMode rolloffMode { get; set; }

		public bool isPlaying
		{
			get { return clip != null && !float.IsNaN(m_StartedAt) && (loop || Time.realtimeSinceStartup - m_StartedAt < clip.length); }
		}

		public void Play()
		{
			m_StartedAt = Time.realtimeSinceStartup;
			Engine.Played.Add((this, clip));
		}

		public void Stop() { m_StartedAt = float.NaN; }

		public void PlayOneShot(AudioClip oneShot) { Engine.Played.Add((this, oneShot)); }
	}

	public enum ForceMode { Impulse = 1 }

	/// <summary>
	/// Takes impulses into its velocity, at a mass of 1; there is no simulation beyond that.
	/// </summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }

		public void AddForce(Vector3 force, ForceMode mode) { velocity += force; }
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MeshCollider : Collider
	{
		public Mesh sharedMesh { get; set; }
	}

	public class Collider2D : Behaviour { }

	public class BoxCollider2D : Collider2D { }

	public class Mesh : Object
	{
		public Vector3[] vertices { get; set; } = new Vector3[0];
		public Vector2[] uv { get; set; } = new Vector2[0];
		public int[] triangles { get; set; } = new int[0];
		public Vector3[] normals { get; set; } = new Vector3[0];
	}

	public class Camera : Behaviour { }

	public class CanvasGroup : Behaviour
	{
		public float alpha { get; set; } = 1f;
		public bool blocksRaycasts { get; set; } = true;
	}

	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class SpriteRenderer : Renderer { }
}
