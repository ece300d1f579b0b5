/*
 * Tests three Feel and MMInterface pieces. An editor load appends a scripting define to the
 * selected build group. Snake body parts follow the head's recorded positions, pick up food and
 * grow. Popup controllers show or hide objects as a popup opens and closes. MMFeedbacks objects
 * report their names into a shared list when played, so the snake test can check which feedbacks
 * ran and in what order.
 */
using System.Collections.Generic;
using MoreMountains.Feedbacks;
using MoreMountains.Feel;
using MoreMountains.MMInterface;
using MoreMountains.Tools;
using UnityEditor;
using UnityEngine;
using Xunit;

public class FeelAndInterfaceTests : EngineTest
{
	[Fact]
	public void EditorLoadAddsInterfaceSymbolOnce()
	{
		// MMInterfaceDefineSymbols is not touched before: its static constructor runs in EditorLoad.
		EditorUserBuildSettings.selectedBuildTargetGroup = BuildTargetGroup.Android;
		PlayerSettings.SetScriptingDefineSymbolsForGroup(BuildTargetGroup.Android, "GAME_DEBUG;NO_ADS");
		Engine.EditorLoad();
		// The new symbol is appended after the existing ones, with a semicolon between.
		Assert.Equal("GAME_DEBUG;NO_ADS;MM_INTERFACE", PlayerSettings.GetScriptingDefineSymbolsForGroup(BuildTargetGroup.Android));
	}

	static MMFeedbacks Feedback(List<string> played, string name)
	{
		var feedback = new GameObject(name).AddComponent<MMFeedbacks>();
		feedback.OnPlay.AddListener(() => played.Add(name));
		return feedback;
	}

	[Fact]
	public void SnakeBodyPartFollowsPicksAndGrows()
	{
		var played = new List<string>();
		GameObject head = Build("Snake", typeof(MMPositionRecorder), typeof(Snake));
		head.tag = "Snake";
		head.GetComponent<MMPositionRecorder>().FramesBehind = 2;
		head.SetActive(true);
		var snake = head.GetComponent<Snake>();
		// The prefab stays inactive, as Build leaves it.
		snake.BodyPartPrefab = Build("Part", typeof(SnakeBodyPart), typeof(MMPositionRecorder)).GetComponent<SnakeBodyPart>();

		GameObject partObject = Build("Part", typeof(SnakeBodyPart), typeof(MMPositionRecorder));
		var part = partObject.GetComponent<SnakeBodyPart>();
		part.TargetRecorder = head.GetComponent<MMPositionRecorder>();
		part.EatFeedback = Feedback(played, "eat");
		part.NewFeedback = Feedback(played, "new");
		partObject.SetActive(true);
		snake.BodyParts.Add(part);

		// The part stands where the head was two frames before (where it is, before any is recorded).
		for (int x = 1; x <= 5; x++)
		{
			head.transform.position = new Vector3(x, 0, 0);
			Engine.Step();
			// Worked through max(1, x − 2): the part stays at 1 while the head goes from 1 to 3,
			// then reaches 3 when the head is at 5.
			Assert.Equal(new Vector3(System.Math.Max(1, x - 2), 0, 0), part.transform.position);
		}

		GameObject food = Build("Food", typeof(BoxCollider2D), typeof(Pickable));
		food.GetComponent<Pickable>().PickFeedback = Feedback(played, "pick");
		food.SetActive(true);
		Engine.TriggerContact2D(partObject.GetComponent<BoxCollider2D>(), food.GetComponent<BoxCollider2D>());
		Assert.False(food.activeSelf);
		Assert.Equal(2, snake.BodyParts.Count);
		Assert.Same(partObject.GetComponent<MMPositionRecorder>(), snake.BodyParts[1].TargetRecorder);
		// The food is inactive now, so a second contact adds no part.
		Engine.TriggerContact2D(partObject.GetComponent<BoxCollider2D>(), food.GetComponent<BoxCollider2D>());
		Assert.Equal(2, snake.BodyParts.Count);

		// The new part trails the first one (ten frames behind it) to where the head stopped.
		Engine.Run(0.2f);
		Assert.Equal(new Vector3(5, 0, 0), snake.BodyParts[1].transform.position);

		// New and Eat together add a third part, which follows the second. The food contact itself
		// played only the pick feedback.
		part.New();
		part.Eat(0.2f);
		Assert.Equal(3, snake.BodyParts.Count);
		Assert.Same(snake.BodyParts[1].GetComponent<MMPositionRecorder>(), snake.BodyParts[2].TargetRecorder);
		Assert.Equal(new[] { "pick", "new", "eat" }, played);
		Assert.DoesNotContain(Engine.Log, line => line.StartsWith("Error:"));
	}

	[Fact]
	public void PopupMirroredOntoObjects()
	{
		var shown = new GameObject("Shown");
		var hidden = new GameObject("Hidden");
		var alsoShown = new GameObject("Also shown");
		GameObject popupObject = Build("Popup", typeof(MMPopup), typeof(MMPopupObjectController));
		var popup = popupObject.GetComponent<MMPopup>();
		popupObject.GetComponent<MMPopupObjectController>().targetObject = shown;
		popupObject.GetComponent<MMPopupObjectController>().inverseTargetObject = hidden;
		var other = new GameObject("Other").AddComponent<MMPopupObjectController>();
		other.targetPopup = popup;
		other.targetObject = alsoShown;
		// Lonely has no popup. It logs one error, and the later frames do not repeat it.
		var lonely = new GameObject("Lonely").AddComponent<MMPopupObjectController>();
		lonely.targetObject = hidden;
		popupObject.SetActive(true);

		Engine.Step();
		// With the popup closed, the target is hidden and the inverse target shown. The other
		// controller's target follows the same popup.
		Assert.Equal(new[] { false, true, false }, new[] { shown.activeSelf, hidden.activeSelf, alsoShown.activeSelf });
		Assert.Equal(new[] { "Error: MMPopupObjectController: 没有找到MMPopup组件!" }, Engine.Log);

		popup.Open();
		Engine.Step();
		Assert.Equal(new[] { true, false, true }, new[] { shown.activeSelf, hidden.activeSelf, alsoShown.activeSelf });
		popup.Close();
		Engine.Step();
		Assert.Equal(new[] { false, true, false }, new[] { shown.activeSelf, hidden.activeSelf, alsoShown.activeSelf });
		Assert.Single(Engine.Log);
	}
}
