/*
 * Plays the game scene through Host commands and bare Engine frames, then checks the scripts'
 * static fields, labels, transforms, forces and log. Each test starts afresh with Load, which
 * resets oyunekran.sure, while statics such as scoreboard.sure and kibrituret.i carry over unless
 * a test sets them. A name like kibrit(Clone) picks the first active clone in scene order. Time
 * only moves in whole 0.02 s frames, so waits and measured intervals are multiples of Host.Step.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class GameSceneTests : GameTest
{
	/// <summary>
	/// Runs frames until at least count clones exist and returns the seconds waited, in whole
	/// steps. It loops forever if they never appear.
	/// </summary>
	static float SpawnTime(int count)
	{
		float waited = 0;
		for (; Matches.Length < count; waited += Host.Step)
			Engine.Frame(Host.Step);
		return waited;
	}

	[Fact]
	public void ClockCountsOnceTheRingTouchesAMatch()
	{
		Load("oyunekrani");
		Host.Wait(1);
		Assert.Equal(0, oyunekran.sure);
		Do("touch yuzuk kibrit(Clone)");
		Host.Wait(2);
		Assert.Equal(2, oyunekran.sure, 1);
		Assert.Equal("2", Label("sureText"));
	}

	[Fact]
	public void PauseStopsTimePlayResumesRestartStartsANewGame()
	{
		Load("oyunekrani");
		Host.Wait(0.6f);
		Do("touch yuzuk kibrit(Clone)");
		Do("click pause");
		Assert.Equal(0, Time.timeScale);
		Assert.False(Obj("pause").activeSelf);
		Assert.True(Obj("play").activeSelf);
		var (clock, matches) = (oyunekran.sure, Matches.Length);
		// With timeScale 0, every deltaTime is 0 and FixedUpdate is skipped, so coroutine waits
		// never run down. The clock and the spawner stand still.
		Host.Wait(3);
		Assert.Equal(clock, oyunekran.sure);
		Assert.Equal(matches, Matches.Length);

		Do("click play");
		Assert.Equal(1, Time.timeScale);
		Assert.True(Obj("pause").activeSelf);
		Assert.False(Obj("play").activeSelf);
		Host.Wait(1.5f);
		Assert.True(oyunekran.sure > clock);
		Assert.True(Matches.Length > matches);

		Do("click pause");
		Do("click restart");
		Assert.Equal("oyunekrani", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
		Assert.Empty(Matches);
		// The old game's last frame may still count.
		Assert.InRange(oyunekran.sure, 0, Host.Step);
	}

	[Fact]
	public void SpawnerChainsMatchesEveryPointFourSecondsWithARisingForce()
	{
		Load("oyunekrani");
		var point = Obj("kibritpoint").transform;
		var start = point.position;
		// The first clone appears at kibritpoint's start position. The point is then reparented to
		// the clone's first child, its tip, which is where the next match chains on.
		SpawnTime(1);
		var first = Matches[0];
		Assert.Equal(start, first.transform.position);
		Assert.StartsWith("pre", first.tag);
		Assert.Same(first.transform.GetChild(0), point.parent);
		Assert.Equal(first.transform.GetChild(0).position, point.position);
		Assert.InRange(first.GetComponent<Rigidbody2D>().force.x, -171, -170);

		// Moving the match carries the point along, because a child's world position adds its
		// parent's.
		first.transform.position += new Vector3(-1, 0, 0);
		Assert.Equal(first.transform.GetChild(0).position, point.position);
		var interval = SpawnTime(2);
		Assert.InRange(interval, 1.4f, 1.5f);
		// The second match is placed so its own tip lands on the point: its position is the point
		// minus the tip's local offset of (1.2, 0).
		Assert.Equal(point.position - first.transform.GetChild(0).localPosition, Matches[1].transform.position);
		// Each force is more negative than the last by about the seconds between them, to one
		// decimal.
		Assert.Equal(interval, first.GetComponent<Rigidbody2D>().force.x - Matches[1].GetComponent<Rigidbody2D>().force.x, 1);
	}

	[Fact]
	public void SpawnerSpeedsUpPastFiftySecondsAndCapsTheForce()
	{
		Load("oyunekrani");
		// Velocity is private, so reflection raises it to 400. With the clock past fifty, the
		// interval is 1 to 1.1 s and every force is held at -312.
		typeof(kibritmanagerson).GetField("Velocity", BindingFlags.NonPublic | BindingFlags.Instance)
			.SetValue(Obj("kibritmanager").GetComponent<kibritmanagerson>(), 400f);
		oyunekran.sure = 60;
		SpawnTime(1);
		Assert.InRange(SpawnTime(2), 1f, 1.1f);
		Assert.All(Matches, m => Assert.Equal(-312, m.GetComponent<Rigidbody2D>().force.x));
	}

	[Fact]
	public void DraggingMovesTheAngelWithinThePlayArea()
	{
		Load("oyunekrani");
		var angel = Obj("melek").transform;
		// A began touch only records the start, so the angel stays at the origin.
		Do("pointer 100 100 began");
		Assert.Equal(new Vector3(0, 0, 0), angel.position);
		// 48 pixels are one world unit on 480 pixels with an orthographic size of 5.
		Do("pointer 148 124");
		Assert.Equal(1, angel.position.x, 4);
		Assert.Equal(0.5f, angel.position.y, 4);
		Do("pointer 800 0");
		Assert.Equal(new Vector3(4.325256f, -1.949233f, 0), angel.position);
	}

	[Fact]
	public void LeavingEveryMatchBurnsTheRing()
	{
		Load("oyunekrani");
		Host.Wait(0.6f);
		// Set to -1 so that the 10 asserted at the end shows the burn wrote it.
		scoreboard.sure = -1;
		Do("touch yuzuk kibrit(Clone)");
		Do("touch yuzuk kibrit(Clone)");
		// After two contacts and one leave, one match is still touching, and leaving zemin does
		// not count, so nothing burns yet.
		Do("leave yuzuk kibrit(Clone)");
		Do("leave yuzuk zemin");
		Assert.Equal(0, Obj("melek").rigidbody2D.gravityScale);
		Assert.NotNull(Obj("arkaplancol").GetComponent<drag2d>());

		// Leaving the last match burns the ring within a second: both halves turn red, gravity
		// becomes 3, dragging is removed and the burn sound plays once.
		Do("leave yuzuk kibrit(Clone)");
		Host.Wait(1);
		Assert.Equal(new Color(255, 0, 0, 255), Obj("yuzuk_sag").GetComponent<SpriteRenderer>().color);
		Assert.Equal(new Color(255, 0, 0, 255), Obj("yuzuk_sol").GetComponent<SpriteRenderer>().color);
		Assert.Equal(3, Obj("melek").rigidbody2D.gravityScale);
		Assert.Null(Obj("arkaplancol").GetComponent<drag2d>());
		Assert.Single(Log.Split('\n'), l => l == "play yanma");
		Assert.Equal(10, scoreboard.sure);
	}

	[Fact]
	public void AngelReachingTheGroundEndsTheGame()
	{
		Load("oyunekrani");
		Do("touch melek can1");
		Assert.Equal("oyunekrani", Application.loadedLevelName);
		Do("touch melek zemin");
		Assert.Equal("skorbord", Application.loadedLevelName);
	}

	[Fact]
	public void HeartAddsFiveSecondsAndShowsItsAnimation()
	{
		Load("oyunekrani");
		Do("touch yuzuk can1");
		Assert.Equal(5, oyunekran.sure);
		Assert.Null(Obj("can1"));
		Assert.Contains("play pickup", Log);
		Assert.True(Obj("arti5").animation.enabled);
		// A trigger exit from the ground turns the +5 animation off again.
		Do("leave yuzuk zemin");
		Assert.False(Obj("arti5").animation.enabled);
	}

	[Fact]
	public void RingPickUpEnlargesTheRingForEightSecondsEachTime()
	{
		Load("oyunekrani");
		var ring = Obj("yuzuk");
		Do("touch yuzuk yuzukyutma");
		Assert.Null(Obj("yuzukyutma"));
		AssertScale(2, 1.9f, ring);
		// The ring is still large at 7.9 s and back to normal by 8.1 s.
		Host.Wait(7.9f);
		AssertScale(2, 1.9f, ring);
		Host.Wait(0.2f);
		AssertScale(1.8f, 1.7f, ring);

		// A fresh pickup, which the GameObject constructor puts straight into the scene.
		new GameObject("yuzukyutma").AddComponent<Collider2D>();
		Do("touch yuzuk yuzukyutma");
		Host.Wait(1);
		AssertScale(2, 1.9f, ring);
	}

	[Fact]
	public void RingShrinksAsTheClockGoesOn()
	{
		Load("oyunekrani");
		var ring = Obj("yuzuk");
		// At 10 on the clock the ring is 2 by 1.9, and at 25 it is 1.9 by 1.8.
		oyunekran.sure = 10;
		Engine.Frame(Host.Step);
		AssertScale(2, 1.9f, ring);
		oyunekran.sure = 25;
		Engine.Frame(Host.Step);
		AssertScale(1.9f, 1.8f, ring);
	}

	[Fact]
	public void MatchTouchingTheEdgeIsDestroyed()
	{
		Load("oyunekrani");
		SpawnTime(2);
		var oldest = Matches[0];
		// The name finds the first clone in scene order, which is the oldest, and touching Cube
		// destroys it.
		Do("touch kibrit(Clone) Cube");
		Assert.DoesNotContain(oldest, Matches);
		Assert.Single(Matches);
	}

	[Fact]
	public void GeneratorCountsItsContacts()
	{
		Load("oyunekrani");
		// kibrituret.i is static and is not reset between tests, so the checks are relative to its
		// current value.
		var count = kibrituret.i;
		Do("touch kibritpoint kibrituretici");
		Assert.Equal(count + 1, kibrituret.i);
		Do("leave kibritpoint kibrituretici");
		Assert.Equal(count, kibrituret.i);
	}
}
