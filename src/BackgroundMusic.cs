/*
 * Builds four non-spatial AudioSources on this object in Start, one looping and three one-shot,
 * and hands one of them to SoundManager.Instance.PlayBackgroundMusic. With doRandomPick off, the
 * looping source holding SoundClip is passed. With it on, one of the three one-shot sources is
 * chosen at random, and Update keeps choosing another whenever none of those three is playing.
 */
using UnityEngine;
using MoreMountains.Tools;
using MoreMountains.CorgiEngine;

/// <summary>
/// Add this class to an empty Scene to instantiate a background music player that will play the specified clip on loop.
/// </summary>
[AddComponentMenu("Corgi Engine/Audio/Background Music")]
public class BackgroundMusic : MMPersistentHumbleSingleton<BackgroundMusic>
{
	[Tooltip("the background music audio clip to play")]
	public AudioClip SoundClip;
	public AudioClip SoundClip1;
	public AudioClip SoundClip2;
	public AudioClip SoundClip3;

	/// the associated audiosource
	protected AudioSource _source;
	protected AudioSource _source1;
	protected AudioSource _source2;
	protected AudioSource _source3;

	public bool doRandomPick;
	int randomMusic;

	public void randomAudioPick()
	{
		// Integer Random.Range excludes its upper bound, so a is 1, 2 or 3, and each value maps to
		// exactly one one-shot source.
		int a = Random.Range(1,4);
		Debug.Log (a);
		if(a==1)
		{
			SoundManager.Instance.PlayBackgroundMusic(_source1);
		}
		if(a==2)
		{
			SoundManager.Instance.PlayBackgroundMusic(_source2);
		}
		if(a==3)
		{
			SoundManager.Instance.PlayBackgroundMusic(_source3);
		}
	}

	/// <summary>
	/// Creates an AudioSource and registers it to the SoundManager for future use, initializes it.
	/// </summary>
	void Start()
	{
		_source = this.gameObject.AddComponent<AudioSource>();
		_source.playOnAwake = false;
		_source.spatialBlend = 0;
		_source.rolloffMode = AudioRolloffMode.Logarithmic;
		_source.loop = true;
		_source.clip = SoundClip;

		_source1 = this.gameObject.AddComponent<AudioSource>();
		_source1.playOnAwake = false;
		_source1.spatialBlend = 0;
		_source1.rolloffMode = AudioRolloffMode.Logarithmic;
		// Non-looping, so the clip ends and Update can trigger the next random pick.
		_source1.loop = false;
		_source1.clip = SoundClip1;

		_source2 = this.gameObject.AddComponent<AudioSource>();
		_source2.playOnAwake = false;
		_source2.spatialBlend = 0;
		_source2.rolloffMode = AudioRolloffMode.Logarithmic;
		_source2.loop = false;
		_source2.clip = SoundClip2;

		_source3 = this.gameObject.AddComponent<AudioSource>();
		_source3.playOnAwake = false;
		_source3.spatialBlend = 0;
		_source3.rolloffMode = AudioRolloffMode.Logarithmic;
		_source3.loop = false;
		_source3.clip = SoundClip3;

		if(doRandomPick)
		{
			randomAudioPick ();
		}	
		if(!doRandomPick)
		{
			SoundManager.Instance.PlayBackgroundMusic(_source);
		}	
	}

	private void Update()
	{
		if(doRandomPick)
		{
			// Only the three random sources are checked, because _source is never picked in random
			// mode.
			if(!_source1.isPlaying && !_source2.isPlaying && !_source3.isPlaying)
			{
				randomAudioPick ();
			}
		}
	}
}
