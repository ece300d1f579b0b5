using UnityEngine;

namespace MoreMountains.CorgiEngine
{
	/// <summary>
	/// Plays the background music: one source at a time.
	/// </summary>
	public class SoundManager : MonoBehaviour
	{
		/// the sound manager of the scene
		public static SoundManager Instance { get; protected set; }

		/// the source playing the background music
		protected AudioSource _backgroundMusic;

		/// <summary>
		/// On awake, becomes the sound manager of the scene.
		/// </summary>
		protected virtual void Awake()
		{
			Instance = this;
		}

		/// <summary>
		/// Stops the current background music and plays the given source in its place.
		/// </summary>
		public virtual void PlayBackgroundMusic(AudioSource musicAudioSource)
		{
			if (_backgroundMusic != null)
			{
				_backgroundMusic.Stop();
			}
			_backgroundMusic = musicAudioSource;
			_backgroundMusic.Play();
		}
	}
}
