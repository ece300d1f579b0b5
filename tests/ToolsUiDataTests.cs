/*
 * Covers UI and save-data pieces: health bars in drawn, existing, boss and prefab modes, an AI
 * concealment marker, save records and their dictionary round trip, and a countdown that drives an
 * image fill. Tests create components inactive, set their fields, then activate them and step the
 * engine, reading private fields such as _progressBar through Get where needed. Several checks
 * rest on PlayerPrefs values written inside the test, so each value is set before the UpdateDatas
 * call that reads it.
 */
using System;
using System.Collections.Generic;
using MoreMountains.Tools;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ToolsUiDataTests : EngineTest
{
	/// <summary>
	/// Builds an enemy with a health bar of the given type, runs the optional setup before
	/// activation so the bar sees those fields when it comes alive, and returns the bar.
	/// </summary>
	static CustomMMHealthBar HealthBar(MMHealthBar.HealthBarTypes type, Action<CustomMMHealthBar> setUp = null)
	{
		GameObject go = Build("Enemy", typeof(CustomMMHealthBar));
		var bar = go.GetComponent<CustomMMHealthBar>();
		bar.HealthBarType = type;
		setUp?.Invoke(bar);
		go.SetActive(true);
		return bar;
	}

	[Fact]
	public void HealthBarColoursExistingBossAndMissingPrefab()
	{
		MMProgressBar sceneBar = Build("BossBar", typeof(MMProgressBar)).GetComponent<MMProgressBar>();
		sceneBar.gameObject.SetActive(true);
		CustomMMHealthBar drawn = HealthBar(MMHealthBar.HealthBarTypes.Drawn);
		CustomMMHealthBar existing = HealthBar(MMHealthBar.HealthBarTypes.Existing, b => b.TargetProgressBar = sceneBar);
		CustomMMHealthBar boss = HealthBar(MMHealthBar.HealthBarTypes.Drawn, b => { b.BOSShpBarMode = true; b.targetProgressBarName = "BossBar"; });
		// A boss bar naming a missing object gives the first expected warning; the Prefab bar with
		// no prefab gives the second.
		HealthBar(MMHealthBar.HealthBarTypes.Drawn, b => { b.BOSShpBarMode = true; b.targetProgressBarName = "Nope"; });
		HealthBar(MMHealthBar.HealthBarTypes.Prefab);
		Engine.Step();

		// Boss mode on an Existing bar: the bar found by name is the bar in use, full, and hidden
		// unless always visible.
		MMProgressBar bossHP = Build("BossHP", typeof(MMProgressBar)).GetComponent<MMProgressBar>();
		// Set below full so the check further down shows the boss bar refilling it to 1.
		bossHP.BarProgress = 0.25f;
		bossHP.gameObject.SetActive(true);
		CustomMMHealthBar existingBoss = HealthBar(MMHealthBar.HealthBarTypes.Existing, b => { b.BOSShpBarMode = true; b.targetProgressBarName = "BossHP"; b.AlwaysVisible = false; });
		Engine.Step();
		Assert.Same(bossHP, Get<MMProgressBar>(existingBoss, "_progressBar"));
		Assert.Equal(1f, bossHP.BarProgress);
		Assert.False(bossHP.gameObject.activeSelf);

		// The drawn bar's foreground starts white; each colour call recolours the image and, as
		// the red case shows, the gradient too.
		Image foreground = Get<MMProgressBar>(drawn, "_progressBar").ForegroundBar;
		Assert.Equal(Color.white, foreground.color);
		drawn.ColorChangeRed();
		Assert.Equal(Color.red, foreground.color);
		Assert.Equal(Color.red, drawn.ForegroundColor.Evaluate(0.5f));
		drawn.ColorChangeBlue();
		Assert.Equal(Color.blue, foreground.color);
		drawn.ColorChangeGreen();
		Assert.Equal(Color.green, foreground.color);

		// The Existing bar uses the given scene bar and fills it; the drawn boss bar found BossBar
		// by name and stored it as its target.
		Assert.Same(sceneBar, Get<MMProgressBar>(existing, "_progressBar"));
		Assert.Equal(1f, sceneBar.BarProgress);
		Assert.Same(sceneBar, boss.TargetProgressBar);
		Assert.Equal(new[]
		{
			"Warning: TargetProgressBar with the specified name not found.",
			"Warning: Enemy : the HealthBar has no prefab associated to it, nothing will be displayed.",
		}, Engine.Log);
	}

	[Fact]
	public void ConcealmentMarkerResolveAndReveal()
	{
		// The weapon is a child so IsHidden can be checked on an object beneath the concealed one.
		GameObject player = Build("Player", typeof(AITargetConcealment));
		Transform weapon = new GameObject("Weapon").transform;
		weapon.SetParent(player.transform);
		player.transform.position = new Vector3(3, 0, 0);
		player.SetActive(true);
		var concealment = player.GetComponent<AITargetConcealment>();
		// Revision is static and shared, so the test takes a baseline and checks increments rather
		// than absolute values.
		int revision = AITargetConcealment.Revision;

		Assert.Same(player.transform, AITargetConcealment.Resolve(player.transform));
		concealment.Conceal();
		player.transform.position = new Vector3(5, 0, 0);
		// While concealed, Resolve returns a marker left at the position held when Conceal ran,
		// (3,0,0), not the player's new (5,0,0); TrackedSource maps the marker back to the player.
		Transform marker = AITargetConcealment.Resolve(player.transform);
		Assert.NotSame(player.transform, marker);
		Assert.Equal(new Vector3(3, 0, 0), marker.position);
		Assert.Same(player.transform, AITargetConcealment.TrackedSource(marker));
		Assert.True(AITargetConcealment.IsHidden(weapon));
		Assert.Equal(revision + 1, AITargetConcealment.Revision);

		concealment.Reveal();
		// The step lets the marker be destroyed; Unity's overloaded == reports a destroyed object
		// as null, which Assert.Null would not see.
		Engine.Step();
		Assert.True(marker == null);
		Assert.Same(player.transform, AITargetConcealment.Resolve(player.transform));
		Assert.False(AITargetConcealment.IsHidden(weapon));
		Assert.Equal(revision + 2, AITargetConcealment.Revision);

		concealment.Conceal();
		marker = AITargetConcealment.Resolve(weapon);
		// Disabling while concealed drops the mapping, so TrackedSource returns the marker itself,
		// and bumps Revision once more: Conceal brings +3, disable +4.
		concealment.enabled = false;
		Assert.Same(marker, AITargetConcealment.TrackedSource(marker));
		Assert.Equal(revision + 4, AITargetConcealment.Revision);
	}

	/// <summary>
	/// Serializable so JsonUtility can write a purse into the save and read it back.
	/// </summary>
	[Serializable]
	public class Purse
	{
		public int coins;
	}

	[Fact]
	public void SaveDataRecordsAndDictionaryRoundTrip()
	{
		// Reset makes Shop the active scene, which a new record takes as its scene; created_at is
		// never later than updated_at.
		Engine.Reset("Shop");
		var data = new fullGameData(new GameData());
		Assert.Equal("Shop", data.scene);
		Assert.Equal("", data.save_id);
		Assert.True(DateTime.Parse(data.created_at) <= DateTime.Parse(data.updated_at));

		PlayerPrefs.SetString("saveId", "S1");
		// UpdateDatas keeps a created_at already set, stamps updated_at with now, clears the send
		// flag and copies saveId from PlayerPrefs.
		data.created_at = "first";
		data.updated_at = "";
		data.send_zoho = true;
		data.UpdateDatas();
		Assert.Equal("first", data.created_at);
		Assert.InRange((DateTime.Now - DateTime.Parse(data.updated_at)).TotalSeconds, 0, 5);
		Assert.False(data.send_zoho);
		Assert.Equal("S1", data.save_id);

		// Two purses go in; after the JSON round trip the keys keep their order and each value
		// comes back as a JSON string.
		var save = new GameData(new Dictionary<string, object> { { "purse", new Purse { coins = 12 } }, { "bank", new Purse { coins = 300 } } });
		Assert.Equal("No Email", save.email);
		Assert.Equal(0, save.genderId);
		// Before these prefs are written the defaults hold; UpdateDatas then copies the stored
		// email and gender.
		PlayerPrefs.SetString("UserEmail", "a@b.c");
		PlayerPrefs.SetInt("LastGender", 2);
		save.UpdateDatas();
		Assert.Equal("a@b.c", save.email);
		Assert.Equal(2, save.genderId);

		Dictionary<string, object> back = JsonUtility.FromJson<GameData>(JsonUtility.ToJson(save)).ToDictionary();
		Assert.Equal(new[] { "purse", "bank" }, back.Keys);
		Assert.Equal(12, JsonUtility.FromJson<Purse>((string)back["purse"]).coins);
		Assert.Equal(300, JsonUtility.FromJson<Purse>((string)back["bank"]).coins);
		// A blank date does not parse, and GetParsedDate falls back to DateTime.MinValue instead
		// of throwing.
		save.dateTime = " ";
		Assert.Equal(DateTime.MinValue, save.GetParsedDate());
	}

	[Fact]
	public void FillCountdownDrainsFillsResetsAndStops()
	{
		Image drain = new GameObject("Drain").AddComponent<Image>();
		Image fill = new GameObject("Fill").AddComponent<Image>();
		var countdowns = new List<MMCountdownExFillMount>();
		// Two countdowns from 5 s: one drains its image at speed 1, the other fills in reverse at
		// speed 2.
		foreach (Image image in new[] { drain, fill })
		{
			GameObject go = Build("Countdown", typeof(MMCountdownExFillMount));
			var countdown = go.GetComponent<MMCountdownExFillMount>();
			countdown.CountdownFrom = 5f;
			countdown.cooldownImage = image;
			countdown.ReverseFillCountDown = image == fill;
			countdown.CountdownSpeed = image == fill ? 2f : 1f;
			go.SetActive(true);
			countdowns.Add(countdown);
		}

		Engine.Run(1f, 0.25f);
		// After 1 s the slow countdown reads 4 s, so its drain shows 4/5 = 0.8 and its text two
		// decimals.
		Assert.Equal(0.8f, drain.fillAmount, 4);
		Assert.Equal(0.2f, fill.fillAmount, 4);
		Assert.Equal("4.00", countdowns[0].GetComponent<Text>().text);

		// The fast one reaches 0 at 2.5 s and stops there, with its fill half way.
		Engine.Run(2f, 0.25f);
		Assert.Equal(0f, countdowns[1].CurrentTime);
		Assert.Equal(0.5f, fill.fillAmount, 4);
		Assert.Equal("0.00", countdowns[1].GetComponent<Text>().text);

		// Reset puts the time back to CountdownFrom and each image back to its starting end: full
		// for the drain, empty for the reverse fill.
		countdowns[0].ResetCountdown();
		countdowns[1].ResetCountdown();
		Assert.Equal(1f, drain.fillAmount);
		Assert.Equal(0f, fill.fillAmount);
		Assert.Equal(5f, countdowns[1].CurrentTime);
	}
}
