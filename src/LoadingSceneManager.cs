using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using MoreMountains.Tools;

/// <summary>
/// Manages the loading and unloading of scenes within a game.
/// 
/// Use LoadScene to trigger a custom loading screen.
/// Loading goes through stages: starting the load, loading the scene itself, and then finalizing it.
/// </summary>
public class LoadingSceneManager : MonoBehaviour
{
    [Header("Binding")]
    /// The name of the LoadingScreen scene, as set in the Build Settings
    public static string LoadingScreenSceneName = "LoadingScreenPoolParty";
    /// The name of the scene the user asked to be loaded, stored for later use.
    protected static string _sceneToLoad = "";
    /// <summary>
    /// Set by Start while it polls for a scene name. While true, LoadScene only stores the name, so
    /// the loading screen already open picks it up instead of being reopened.
    /// </summary>
    protected static bool waitingForSceneName = false;

    public struct LoadingSceneEvent
    {
        /// Whether or not the level has started loading, or is getting close to the end of that task.
        public LoadingStatus Status;
        /// The name of the scene the begun loading
        public string SceneName;

        /// <summary>
        /// One shared instance is reused for every Trigger call, so each event overwrites the
        /// fields of the previous one.
        /// </summary>
        static LoadingSceneEvent e;
        public LoadingSceneEvent(string sceneName, LoadingStatus status)
        {
            Status = status;
            SceneName = sceneName;
        }
        public static void Trigger(string sceneName, LoadingStatus status)
        {
            e.Status = status;
            e.SceneName = sceneName;
            MMEventManager.TriggerEvent(e);
        }
    }

    public enum LoadingStatus { LoadStarted, LoadComplete, NewSceneLoaded };

    protected AsyncOperation _asyncOperation;
    protected AsyncOperation _asyncOperation2;
    /// <summary>
    /// Static and rebuilt in Start, so a fade triggered before any loading screen has started has
    /// no tween set.
    /// </summary>
    protected static MMTweenType _tween;
    public Camera mainCamera;

    [Header("Time")]
    // timers
    public float StartFadeDuration = 0.2f;
    public float ProgressBarSpeed = 2f;
    public float ExitFadeDuration = 0.2f;
    public float LoadCompleteDelay = 0.5f;

    protected float _fadeDuration = 0.5f;

    /// <summary>
    /// Stores the scene to load and, unless a loading screen is already waiting for a scene name,
    /// announces the start of the load and opens the loading screen scene.
    /// </summary>
    /// <param name="sceneToLoad">The scene to load</param>
    public static void LoadScene(string sceneToLoad)
    {
        // Stored before the early return so a waiting loading screen always sees the latest
        // requested name.
        _sceneToLoad = sceneToLoad;
        if (waitingForSceneName)
        {
            return;
        }

        // Raised before the loading screen opens so the background load of the target scene gets
        // priority.
        Application.backgroundLoadingPriority = ThreadPriority.High;
        if (LoadingScreenSceneName != null)
        {
            LoadingSceneEvent.Trigger(sceneToLoad, LoadingStatus.LoadStarted); // announces that we've started a load
            SceneManager.LoadScene(LoadingScreenSceneName); // this starts firing the loadingSceneManager::Start event
        }

    }

    /// <summary>
    /// Unlike the single-argument overload, this one fires no LoadStarted event and ignores
    /// waitingForSceneName.
    /// </summary>
    public static void LoadScene(string sceneToLoad, string loadingSceneName)
    {
        _sceneToLoad = sceneToLoad;
        Application.backgroundLoadingPriority = ThreadPriority.High;
        SceneManager.LoadScene(loadingSceneName);
    }

    /// <summary>
    /// Called once on Start(), waits until a scene name is known, then loads that scene in the background
    /// </summary>
    /// <returns></returns>
    protected virtual IEnumerator Start()
    {
        _tween = new MMTweenType(MMTween.MMTweenCurve.EaseOutCubic);

        // An empty or null name keeps the loading screen idle and polling every frame; loading
        // only begins once LoadScene has supplied a name.
        while (string.IsNullOrEmpty(_sceneToLoad))
        {
            waitingForSceneName = true;
            yield return 0; // for a frame, we do nothing
        }

        waitingForSceneName = false;

        StartCoroutine(LoadAsynchronously());
    }

    protected virtual void Update()
    {
        // Forces normal time every frame, because the WaitForSeconds delays below use scaled time
        // and would stall if the previous scene left timeScale at zero.
        Time.timeScale = 1f;
    }

    /// <summary>
    /// Where the heavy lifting happens for loading scenes. Listeners of the loading event can display progress
    /// across the loading stages. LoadStarted means a load has been requested; NewSceneLoaded means
    /// the new scene is activated; LoadComplete means we're going to fade out to show the new scene. 
    /// </summary>
    /// <returns></returns>
    protected virtual IEnumerator LoadAsynchronously()
    {
        MMFadeOutEvent.Trigger(StartFadeDuration, _tween, 0, true, default(Vector3));
        yield return new WaitForSeconds(StartFadeDuration);

        yield return LoadSceneAsync(_sceneToLoad); // this takes the longest, and we wait here while the scene's loaded

        LoadingComplete(); // announce we're done and wait a moment before fading to the new scene
        yield return new WaitForSeconds(LoadCompleteDelay);
        MMFadeInEvent.Trigger(ExitFadeDuration, _tween, 0, true, default(Vector3));

        yield return new WaitForSeconds(ExitFadeDuration);
        // Activation only happens here, after the exit fade has had ExitFadeDuration seconds to
        // cover the screen.
        _asyncOperation.allowSceneActivation = true; // screen's covered, we now set the ability to suddenly swap out scenes for real
        // push out a new scene loaded event too, so widgets and what-not can announce their existence
        LoadingSceneEvent.Trigger(_sceneToLoad, LoadingStatus.NewSceneLoaded);

    }


    /// <summary>
    /// kicks off an object to load a new scene asynchronously
    /// </summary>
    /// <param name="sceneName">Scene name</param>
    private IEnumerator LoadSceneAsync(string sceneName)
    {
        // We're loading a scene by name.
        _asyncOperation = SceneManager.LoadSceneAsync(sceneName, LoadSceneMode.Single);
        // With activation held off, progress stops at 0.9, so the loop below must test for 0.9 and
        // not 1.0 or it would never end.
        _asyncOperation.allowSceneActivation = false; // hold at 90%

        while (_asyncOperation.progress < 0.9f)
        {
            // don't do anything for now
            yield return null;
        }
    }

    protected virtual void LoadingComplete()
    {
        LoadingSceneEvent.Trigger(_sceneToLoad, LoadingStatus.LoadComplete);
    }
}
