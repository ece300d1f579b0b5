using System.Collections.Generic;
using System.Linq;
using MoreMountains.Tools;
using UnityEngine;
using Xunit;

public class ToolsMovementTests : EngineTest
{
	static void Near(Vector3 expected, Vector3 actual)
	{
		Assert.True((expected - actual).magnitude < 1e-3f, expected + " != " + actual);
	}

	static List<MMPathMovementElement> Elements(bool loop = false)
	{
		return new List<MMPathMovementElement>
		{
			new MMPathMovementElement { PathPosition = new Vector3(0, 0, 0) },
			new MMPathMovementElement { PathPosition = new Vector3(4, 0, 0) },
			new MMPathMovementElement { PathPosition = new Vector3(4, 4, 0), Loop = loop },
		};
	}

	[Fact]
	public void MovementCoroutinesMoveTheTransform()
	{
		GameObject runner = Build("Runner", typeof(MonoBehaviour));
		runner.SetActive(true);
		var host = runner.GetComponent<MonoBehaviour>();
		Transform moved = new GameObject("Moved").transform;

		// Halfway through its time the object is halfway, and it ends on the destination.
		host.StartCoroutine(MMMovement.MoveFromTo(moved, Vector3.zero, new Vector3(5, 0, 0), 1.5f));
		Engine.Run(0.75f);
		Near(new Vector3(2.5f, 0, 0), moved.position);
		Engine.Run(1f);
		Near(new Vector3(5, 0, 0), moved.position);

		// A turned object still heads for the destination, in world space.
		moved.rotation = Quaternion.Euler(0, 0, 90);
		host.StartCoroutine(MMMovement.MoveTo(moved, new Vector3(15, 0, 0), 1.5f));
		Engine.Run(2f, 1f / 32f);
		Near(new Vector3(15, 0, 0), moved.position);
		moved.rotation = Quaternion.identity;

		moved.position = new Vector3(3, 1, 0);
		host.StartCoroutine(MMMovement.Shiver(moved, 0.1f, 1.5f));
		Engine.Run(2f, 1f / 32f);
		Assert.True(moved.position.z != 0f && System.Math.Abs(moved.position.z) <= 5f);
		Assert.Equal(3f, moved.position.x);
		Assert.Equal(1f, moved.position.y);
		float z = moved.position.z;
		Engine.Step();
		Assert.Equal(z, moved.position.z);

		// The first call counts the frame before it; the curve lifts the object from its height, and x
		// and z stay.
		Engine.Step(0.25f);
		host.StartCoroutine(MMMovement.MoveTransformAlongCurve(moved, new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 8)), 1f));
		Near(new Vector3(3, 3, z), moved.position);
		Engine.Run(0.5f, 0.25f);
		Near(new Vector3(3, 7, z), moved.position);
		Engine.Run(1f, 0.25f);
		Near(new Vector3(3, 9, z), moved.position);

		MMMovement.MoveTransformToDestination(moved, new Vector3(3, 19, z), 0.1f);
		Near(new Vector3(3, 10, z), moved.position);
		MMMovement.MoveTransformToDestination(moved, new Vector3(3, 19, z), 1f);
		Near(new Vector3(3, 19, z), moved.position);
	}

	[Fact]
	public void PathPointsAndNextElements()
	{
		GameObject go = Build("Path", typeof(MMPath));
		go.transform.position = new Vector3(1, 0, 0);
		MMPath path = go.GetComponent<MMPath>();
		path.PathElements = Elements(loop: true);
		go.SetActive(true);
		Engine.Step(0.5f);

		// Travel time 1 at 0.5 s a frame: each segment gives its start twice, its middle and its end;
		// the looping last element ends on the first point.
		var points = new List<Vector3>();
		for (IEnumerator<Vector3> e = path.InterpolatedPoints; e.MoveNext();)
		{
			points.Add(e.Current);
		}
		Vector3[] expected = { new Vector3(1, 0, 0), new Vector3(1, 0, 0), new Vector3(3, 0, 0), new Vector3(5, 0, 0), new Vector3(5, 0, 0), new Vector3(5, 0, 0), new Vector3(5, 2, 0), new Vector3(1, 0, 0) };
		Assert.Equal(expected.Length, points.Count);
		for (int i = 0; i < expected.Length; i++)
		{
			Near(expected[i], points[i]);
		}

		List<MMPathMovementElement> elements = path.PathElements;
		Assert.Same(elements[1], path.GetNextElementOnPathFrom(elements[0]));
		Assert.Null(path.GetNextElementOnPathFrom(elements[2]));
		Assert.Null(path.GetNextElementOnPathFrom(new MMPathMovementElement()));
		Assert.Contains(path.GetNextElementOnPathFrom(null), elements);
	}

	static MMPathMovement Mover(MMPathMovement.MovementType type, List<MMPathMovementElement> elements = null)
	{
		GameObject go = Build("Mover", typeof(MMPathMovement));
		go.transform.position = new Vector3(10, 0, 0);
		go.GetComponent<MMPath>().PathElements = elements ?? Elements();
		MMPathMovement mover = go.GetComponent<MMPathMovement>();
		mover.Movement = type;
		go.SetActive(true);
		return mover;
	}

	[Fact]
	public void PathMovementOnceLoopPingPongRandom()
	{
		// Once, Loop, PingPong, Random side by side, from (10,0,0); a step takes 1 s.
		MMPathMovement[] movers = new[] { MMPathMovement.MovementType.Once, MMPathMovement.MovementType.Loop, MMPathMovement.MovementType.PingPong, MMPathMovement.MovementType.Random }.Select(type => Mover(type)).ToArray();
		Vector3 start = new Vector3(10, 0, 0);
		var at = new List<Vector3[]>();
		var targets = new List<MMPathMovementElement[]>();
		for (int second = 0; second <= 8; second++)
		{
			if (second > 0)
			{
				Engine.Run(1f, 0.25f);
			}
			at.Add(movers.Select(m => m.transform.position).ToArray());
			targets.Add(movers.Select(m => Get<MMPathMovementElement>(m, "_currentElement")).ToArray());
		}

		// Every step ends on its element laid out from the start, but a loop's last step ends back on
		// the start.
		for (int i = 0; i < movers.Length; i++)
		{
			Near(start, at[0][i]);
			for (int second = 0; second < (i == 0 ? 2 : 8); second++)
			{
				if (i == 1 && second % 2 == 1)
				{
					continue;
				}
				Near(start + targets[second][i].PathPosition, at[second + 1][i]);
			}
		}
		List<MMPathMovementElement> elements = movers[2].GetComponent<MMPath>().PathElements;

		Assert.False(movers[0].Moving);
		Near(at[2][0], at[8][0]);
		Near(start, at[2][1]);
		Near(start, at[4][1]);
		Near(start + new Vector3(4, 4, 0), at[2][2]);
		Assert.Equal(new[] { elements[1], elements[2], elements[1], elements[0] }, targets.Take(4).Select(t => t[2]));
		List<MMPathMovementElement> randomPath = movers[3].GetComponent<MMPath>().PathElements;
		Assert.Contains(targets.Skip(2).Select(t => t[3]), t => t != randomPath[2]);
		Assert.All(movers.Skip(1), m => Assert.True(m.Moving));

		movers[1].StopMovement();
		Engine.Step();
		Near(at[8][1], movers[1].transform.position);

		// At 60 frames a second too, Once stops right at the end.
		MMPathMovement fast = Mover(MMPathMovement.MovementType.Once);
		Engine.Run(3f, 1f / 60f);
		Near(start + new Vector3(4, 4, 0), fast.transform.position);
		Assert.False(fast.Moving);

		// Two points, the second in Speed mode (4 units at speed 2, 2 s): Once stops on it, Loop starts
		// again and PingPong comes back (1 s, the first point's travel time).
		MMPathMovement[] twoPoints = new[] { MMPathMovement.MovementType.Once, MMPathMovement.MovementType.Loop, MMPathMovement.MovementType.PingPong }.Select(type => Mover(type, new List<MMPathMovementElement>
		{
			new MMPathMovementElement { PathPosition = new Vector3(0, 0, 0) },
			new MMPathMovementElement { PathPosition = new Vector3(4, 0, 0), DurationMode = MMPathMovementElement.DurationModes.Speed, Speed = 2f },
		})).ToArray();
		Engine.Run(2f, 0.25f);
		Near(start + new Vector3(4, 0, 0), twoPoints[0].transform.position);
		Assert.False(twoPoints[0].Moving);
		Engine.Run(1f, 0.25f);
		Near(start + new Vector3(2, 0, 0), twoPoints[1].transform.position);
		Near(start, twoPoints[2].transform.position);
		Assert.True(twoPoints[1].Moving && twoPoints[2].Moving);

		// A path of one point holds the object on it; a repeated point is a step that goes nowhere.
		foreach (Vector3[] points in new[] { new[] { new Vector3(1, 0, 0) }, new[] { Vector3.zero, Vector3.zero, new Vector3(2, 0, 0) } })
		{
			MMPathMovement mover = Mover(MMPathMovement.MovementType.Once, points.Select(p => new MMPathMovementElement { PathPosition = p }).ToList());
			Engine.Run(3f, 0.25f);
			Near(start + points.Last(), mover.transform.position);
		}
		Assert.DoesNotContain(Engine.Log, line => line.StartsWith("Error:"));
	}
}
