/*
 * Drives several tool components through stepped engine time and checks their timing and events: a
 * pooled object's death animation and deactivation, zone events reaching a listener, named game
 * events reaching scene events, a temporary disabler restoring collider states, and an observable
 * raising change events. Each test builds its objects, sets their fields before activating them,
 * then advances time with Engine.Run or Engine.Step and asserts on what changed.
 */
using System.Collections.Generic;
using System.Linq;
using MoreMountains.Tools;
using UnityEngine;
using Xunit;

public class ToolsComponentTests : EngineTest
{
	[Fact]
	public void PooledObjectDiesInTimeAndAgainWhenReused()
	{
		GameObject go = Build("Bullet", typeof(Animator), typeof(AnimationPoolableObject));
		var pooled = go.GetComponent<AnimationPoolableObject>();
		Animator animator = go.GetComponent<Animator>();
		pooled.dieAnimation = animator;
		pooled.dieTrigger = "Die";
		pooled.dieAnimationDuration = 1.5f;
		pooled.LifeTime = 5f;
		// Two passes show that reactivating the object restarts its lifetime: with a 5 s life and
		// a 1.5 s die animation, Die fires at 3.5 s (5 - 1.5) and the object goes inactive at 5 s.
		for (int use = 1; use <= 2; use++)
		{
			go.SetActive(true);
			Engine.Run(3.25f, 0.25f);
			Assert.Equal(use - 1, animator.Triggers.Count);
			Engine.Step(0.25f);
			Assert.Equal(use, animator.Triggers.Count);
			Engine.Run(1.25f, 0.25f);
			Assert.True(go.activeSelf);
			Engine.Step(0.25f);
			Assert.False(go.activeSelf);
			// The trigger list keeps growing across uses, so after the second pass it holds Die
			// twice.
			Assert.Equal(Enumerable.Repeat("Die", use), animator.Triggers);
		}
	}

	/// <summary>
	/// Records each zone event it hears, in order, so the test can check both the zone and the
	/// enter or exit type.
	/// </summary>
	class ZoneListener : MMEventListener<MMCinemachineZoneEvent>
	{
		public readonly List<MMCinemachineZoneEvent> Heard = new List<MMCinemachineZoneEvent>();

		public void OnMMEvent(MMCinemachineZoneEvent zoneEvent) { Heard.Add(zoneEvent); }
	}

	[Fact]
	public void ZoneEventTellsTheZoneAndEnterOrExit()
	{
		MMCinemachineZone zone = Build("Zone", typeof(MMCinemachineZone)).GetComponent<MMCinemachineZone>();
		var listener = new ZoneListener();
		listener.MMEventStartListening<MMCinemachineZoneEvent>();
		MMCinemachineZoneEvent.Trigger(zone, MMCinemachineZoneEventTypes.Enter);
		MMCinemachineZoneEvent.Trigger(zone, MMCinemachineZoneEventTypes.Exit);
		listener.MMEventStopListening<MMCinemachineZoneEvent>();
		Assert.All(listener.Heard, e => Assert.Same(zone, e.Zone));
		Assert.Equal(new[] { MMCinemachineZoneEventTypes.Enter, MMCinemachineZoneEventTypes.Exit }, listener.Heard.Select(e => e.Type));
	}

	[Fact]
	public void GameEventsRunTheirSceneEvents()
	{
		int opened = 0, relayed = 0;
		GameObject go = Build("Door", typeof(MMGameEventListener), typeof(MMGameEventToUnityEvent));
		var listener = go.GetComponent<MMGameEventListener>();
		listener.eventName = "Open";
		listener.eventsWhenMMGameEventFires.AddListener(() => opened++);
		var relay = go.GetComponent<MMGameEventToUnityEvent>();
		relay.MMGameEventName = "Open";
		relay.DebugLog = true;
		relay.events = new UnityEngine.Events.UnityEvent();
		relay.events.AddListener(() => relayed++);
		go.SetActive(true);
		Engine.Run(0.5f, 0.25f);

		MMGameEvent.Trigger("Open");
		// Names match case-sensitively: the lowercase trigger reaches neither component, so both
		// counters stay at 1.
		MMGameEvent.Trigger("open");
		Assert.Equal(1, opened);
		Assert.Equal(1, relayed);
		// With DebugLog on, the relay logs the event name and the time, 0.5 s after the two 0.25 s
		// steps.
		Assert.Equal(new[] { "Log: MMGameEvent 'Open' executed at 0.5" }, Engine.Log);

		// Disabling only the listener component silences its scene event; the relay on the same
		// object still fires, taking relayed to 2.
		listener.enabled = false;
		MMGameEvent.Trigger("Open");
		Assert.Equal(1, opened);
		Assert.Equal(2, relayed);
	}

	[Fact]
	public void DisablerTurnsTriggersAndCollidersOffForAWhile()
	{
		// Two colliders of each kind, with one of each pair switched off first, so the restore can
		// be checked collider by collider.
		GameObject go = Build("Door", typeof(MMTriggerAndCollision), typeof(MMTriggerAndCollisionDisabler), typeof(Collider), typeof(Collider), typeof(BoxCollider2D), typeof(BoxCollider2D));
		Collider[] colliders = go.GetComponents<Collider>();
		BoxCollider2D[] colliders2D = go.GetComponents<BoxCollider2D>();
		colliders[1].enabled = false;
		colliders2D[0].enabled = false;
		var handler = go.GetComponent<MMTriggerAndCollision>();
		go.SetActive(true);

		go.GetComponent<MMTriggerAndCollisionDisabler>().TemporarilyDisable(1f);
		Engine.Run(0.75f, 0.25f);
		Assert.False(handler.enabled);
		Assert.All(colliders, c => Assert.False(c.enabled));
		Assert.All(colliders2D, c => Assert.False(c.enabled));
		// At 1 s the disable ends: the handler is back on and each collider returns to its earlier
		// state rather than simply being enabled.
		Engine.Step(0.25f);
		Assert.True(handler.enabled);
		Assert.Equal(new[] { true, false }, colliders.Select(c => c.enabled));
		Assert.Equal(new[] { false, true }, colliders2D.Select(c => c.enabled));

		// A call while a disable is under way keeps things off until its own end, then gives each
		// collider its state from before the first.
		go.GetComponent<MMTriggerAndCollisionDisabler>().TemporarilyDisable(1f);
		Engine.Run(0.5f, 0.25f);
		// Second call 0.5 s into the first: everything stays off at 1.25 s, past the first call's
		// end, and comes back at 1.5 s, the second call's end.
		go.GetComponent<MMTriggerAndCollisionDisabler>().TemporarilyDisable(1f);
		Engine.Run(0.75f, 0.25f);
		Assert.False(handler.enabled);
		Assert.All(colliders, c => Assert.False(c.enabled));
		Engine.Run(0.25f, 0.25f);
		Assert.True(handler.enabled);
		Assert.Equal(new[] { true, false }, colliders.Select(c => c.enabled));
		Assert.Equal(new[] { false, true }, colliders2D.Select(c => c.enabled));

		// With the trigger handler gone, a disable call logs one warning and leaves every collider
		// as it was.
		Object.DestroyImmediate(handler);
		go.GetComponent<MMTriggerAndCollisionDisabler>().TemporarilyDisable(1f);
		Assert.Single(Engine.Log, l => l.StartsWith("Warning: MMTriggerAndCollisionDisabler"));
		Assert.Equal(new[] { true, false }, colliders.Select(c => c.enabled));
	}

	[Fact]
	public void ObservableRaisesItsEventsOnChangeOnly()
	{
		var heard = new List<string>();
		var health = new Observable<int>();
		health.OnValueChanged += () => heard.Add("changed");
		health.OnValueChangedTo += v => heard.Add("to " + v);
		health.OnValueChangedFromTo += (from, to) => heard.Add(from + " to " + to);
		// Setting the same value again raises nothing, so each event appears once; the int cast
		// reads the current value.
		health.Value = 3;
		health.Value = 3;
		Assert.Equal(new[] { "changed", "to 3", "0 to 3" }, heard);
		Assert.Equal(3, (int)health);
	}
}
