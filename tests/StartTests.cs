/*
 * Tests that drive the game from start through Program.Main with console commands, then check the
 * menu sound buttons and the background's scale per scene and screen width.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
	[Fact]
	public void StartsInTheMenuAndPlaysThroughHowToPlayIntoTheGame()
	{
		var output = new StringWriter();
		var stdout = Console.Out;
		// Each command line prints the resulting scene and its sureText. An unknown button prints
		// "no active object" and repeats the current state. The final newline yields the trailing
		// empty entry.
		Console.SetIn(new StringReader("click insertcoin\nclick playy\nclick nosuchbutton\n"));
		Console.SetOut(output);
		// Console.Out is restored in finally so that a failure does not leave later output
		// captured.
		try { Program.Main(new string[0]); }
		finally { Console.SetOut(stdout); }
		Assert.Equal(new[] { "scene menu", "scene howtoplay", "scene oyunekrani | sureText: 0",
			"no active object nosuchbutton", "scene oyunekrani | sureText: 0", "" }, output.ToString().Split(Environment.NewLine));
	}

	[Fact]
	public void MenuSoundButtonsSetTheVolumeAndSwapTheIcons()
	{
		Load("menu");
		Do("click on");
		Assert.Equal(1, PlayerPrefs.GetInt("volume"));
		Assert.False(Obj("ses1").activeSelf || Obj("ses2").activeSelf || Obj("on").activeSelf);
		Assert.True(Obj("off").activeSelf);

		Do("click off");
		Assert.Equal(0, PlayerPrefs.GetInt("volume"));
		Assert.Contains("play buton", Log);
		Assert.True(Obj("ses1").activeSelf && Obj("ses2").activeSelf && Obj("on").activeSelf);
		Assert.False(Obj("off").activeSelf);
	}

	/// <summary>
	/// The same scene gets a different scale at another width, for example menu at 560 gives 1.92
	/// and at 900 gives 2.25.
	/// </summary>
	[Theory]
	[InlineData("menu", 560, 1.92f)]
	[InlineData("howtoplay", 650, 1.7f)]
	[InlineData("oyunekrani", 760, 2.1f)]
	[InlineData("skorbord", 800, 2.16f)]
	[InlineData("menu", 900, 2.25f)]
	[InlineData("howtoplay", 620, 2f)]
	public void BackgroundFitsTheScreenWidth(string scene, int width, float scale)
	{
		Load(scene, width);
		Assert.Equal(scale, GameObject.FindGameObjectWithTag("arkaplan").transform.localScale.x);
	}
}
