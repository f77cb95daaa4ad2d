// Runs the scripts through the example's scenes and host, catching the log.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest : IDisposable
{
	readonly TextWriter stderr = Console.Error;
	readonly StringWriter log = new StringWriter();

	protected GameTest()
	{
		Console.SetError(log);
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		Input.touches = new Touch[0];
	}

	public void Dispose() => Console.SetError(stderr);

	protected string Log => log.ToString();

	// Starts the program and switches to the scene, whose scripts then start.
	protected static void Load(string scene, int width = 800)
	{
		Host.Start(width, 480);
		oyunekran.sure = 0;
		if (scene != "menu") Next(scene);
		Engine.Frame(Host.Step);
	}

	static void Next(string scene)
	{
		Application.LoadLevel(scene);
		Engine.Frame(Host.Step);
	}

	// A game that lights the ring, burns it after the given seconds and ends on the scoreboard.
	protected static void BurnedGame(float seconds)
	{
		Load("oyunekrani");
		Host.Wait(0.6f);
		Do("touch yuzuk kibrit(Clone)");
		Host.Wait(seconds);
		Do("leave yuzuk kibrit(Clone)");
		Do("touch melek zemin");
		Assert.Equal("skorbord", Application.loadedLevelName);
		Engine.Frame(Host.Step);
	}

	protected static string Do(string command) => Host.Command(command);

	protected static GameObject Obj(string name) => Engine.Objects.FirstOrDefault(o => o.name == name);

	protected static GameObject[] Matches => Engine.Objects.Where(o => o.name == "kibrit(Clone)").ToArray();

	protected static string Label(string name) => Obj(name).GetComponent<UILabel>().text;

	protected static void AssertScale(float x, float y, GameObject go)
	{
		Assert.Equal(x, go.transform.localScale.x);
		Assert.Equal(y, go.transform.localScale.y);
	}
}
