/*
 * Extends the health bar with buttons for solid red, blue and green foreground colors and with a
 * mode that takes over a named progress bar already in the scene. Initialization does nothing more
 * if a bar already exists. Otherwise, in that mode, it first points TargetProgressBar at the named
 * bar. It then builds or adopts the bar according to HealthBarType, hides the bar unless
 * AlwaysVisible is set, and starts it full.
 */
using MoreMountains.Tools;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public class CustomMMHealthBar : MMHealthBar
{
    /// <summary>
    /// When true, Initialization searches the scene for a progress bar named targetProgressBarName
    /// and makes it the TargetProgressBar.
    /// </summary>
    public bool BOSShpBarMode;
    public string targetProgressBarName;
    
        /// <summary>
        /// Each color method swaps ForegroundColor for one of the gradients below, then calls
        /// UpdateDrawnColors so the new color is applied.
        /// </summary>
        public void ColorChangeRed()
    {
        ForegroundColor = RedColorGradient;
        UpdateDrawnColors();
    }
    public void ColorChangeBlue()
    {
        ForegroundColor = BlueColorGradient;
        UpdateDrawnColors();
    }

    public void ColorChangeGreen()
    {
        ForegroundColor = GreenColorGradient;
        UpdateDrawnColors();
    }

    /// <summary>
    /// Each gradient has the same color and full alpha at both ends, so the bar shows one solid
    /// color whatever its fill.
    /// </summary>
    [Header("Custom Color Settings")]
    public Gradient RedColorGradient = new Gradient
    {
        colorKeys = new GradientColorKey[] { new GradientColorKey(Color.red, 0.0f), new GradientColorKey(Color.red, 1f) },
        alphaKeys = new GradientAlphaKey[] { new GradientAlphaKey(1.0f, 0.0f), new GradientAlphaKey(1.0f, 1f) }
    };
    public Gradient BlueColorGradient = new Gradient
    {
        colorKeys = new GradientColorKey[] { new GradientColorKey(Color.blue, 0.0f), new GradientColorKey(Color.blue, 1f) },
        alphaKeys = new GradientAlphaKey[] { new GradientAlphaKey(1.0f, 0.0f), new GradientAlphaKey(1.0f, 1f) }
    };
    public Gradient GreenColorGradient = new Gradient
    {
        colorKeys = new GradientColorKey[] { new GradientColorKey(Color.green, 0.0f), new GradientColorKey(Color.green, 1f) },
        alphaKeys = new GradientAlphaKey[] { new GradientAlphaKey(1.0f, 0.0f), new GradientAlphaKey(1.0f, 1f) }
    };

    public override void Initialization()
    {
        _finalHideStarted = false;

        // if we already have a bar set, we leave
        if (_progressBar != null)
        {
            ShowBar(AlwaysVisible);
            return;
        }

        // This runs before the switch, so an Existing-type bar adopts the bar found here. If
        // several bars share the name, the first one returned is used; if none matches, the
        // previous TargetProgressBar is kept.
        if (BOSShpBarMode)
        {
            // Find the MMProgressBar with the specified name, before an Existing bar takes it
            MMProgressBar specialProgressBar = FindObjectsOfType<MMProgressBar>().FirstOrDefault(pb => pb.name == targetProgressBarName);
            if (specialProgressBar != null)
            {
                TargetProgressBar = specialProgressBar;
            }
            else
            {
                Debug.LogWarning("TargetProgressBar with the specified name not found.");
            }
        }

        switch (HealthBarType)
        {
            case HealthBarTypes.Prefab:
                if (HealthBarPrefab == null)
                {
                    Debug.LogWarning(this.name + " : the HealthBar has no prefab associated to it, nothing will be displayed.");
                    return;
                }

                // The bar is spawned at this object's position plus HealthBarOffset, moved into
                // this object's scene and parented to it, so it follows the owner.
                _progressBar = Instantiate<MMProgressBar>(HealthBarPrefab, this.transform.position + HealthBarOffset, this.transform.rotation);
                SceneManager.MoveGameObjectToScene(_progressBar.gameObject, this.gameObject.scene);
                _progressBar.transform.SetParent(this.transform);
                _progressBar.gameObject.name = "HealthBar";
                break;

            case HealthBarTypes.Drawn:
                DrawHealthBar();
                // Update the drawn bar with the initial custom colors
                UpdateDrawnColors();
                break;

            case HealthBarTypes.Existing:
                _progressBar = TargetProgressBar;
                break;
        }

        // Hiding happens after the bar is built or adopted, so the call has a bar to act on.
        if (AlwaysVisible == false)
        {
            ShowBar(false);
        }

        // make sure the bar is full when initializing
        if (_progressBar != null)
        {
            _progressBar.SetBar(100f, 0f, 100f);
        }
    }


}
