using UnityEngine;

public class AnimationPoolableObject : MoreMountains.Tools.MMPoolableObject
{
    public Animator dieAnimation;
    public string dieTrigger;
    public float dieAnimationDuration;
    float timer = 0f;
    bool dieStart = false;

    protected override void Update()
    {
        base.Update();
        if (gameObject.activeInHierarchy)
        {
            timer += Time.deltaTime;

            // Fires once when the remaining lifetime equals the die animation length, so the
            // animation ends as LifeTime runs out. Example: LifeTime 5, duration 1.5 triggers at
            // 3.5 seconds. A LifeTime of 0 keeps the object on, so it never dies.
            if (LifeTime > 0f && timer >= LifeTime-dieAnimationDuration && !dieStart)
            {
                dieAnimation.SetTrigger(dieTrigger);
                dieStart = true;
            }            
        }
    }

    protected override void OnEnable()
    {
        timer = 0f;
        dieStart = false;
        // Clears a trigger left pending from the previous use, so a reused object does not start
        // dying at once.
        dieAnimation.ResetTrigger(dieTrigger);
        base.OnEnable();
    }

    protected override void OnDisable()
    {
        timer = 0f;
        dieStart = false;
        dieAnimation.ResetTrigger(dieTrigger);
        base.OnDisable();
    }
}
