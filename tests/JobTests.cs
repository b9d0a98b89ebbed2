using System;
using UnityEngine;
using Xunit;

// One class: the stand-in engine's state is static.
public class JobTests
{
	/// <summary>
	/// The object goes into no list, so only the calls a test makes reach its script.
	/// </summary>
	static T Put<T>(Vector3 position = default) where T : Component, new()
	{
		var o = new GameObject(typeof(T).Name);
		o.transform.position = position;
		return o.AddComponent<T>();
	}

	// One OnGUI call with a click and keys; loads start from none.
	static string Gui(Action onGUI, (float, float)? click, string keys = null)
	{
		// Clearing the level first makes a null result mean that no load was requested.
		Application.loadedLevelName = null;
		GUI.click = click;
		GUI.keys = keys;
		onGUI();
		return Application.loadedLevelName;
	}

	[Fact]
	public void MainMenuButtonsLoadTheirLevelsAndQuit()
	{
		var menu = Put<mainMenu>();
		Assert.Equal("MainLevel", Gui(menu.OnGUI, (400, 290)));
		Assert.Equal("Level2", Gui(menu.OnGUI, (400, 330)));
		Assert.Equal("screenRules", Gui(menu.OnGUI, (400, 360)));
		// Only Quit sets quitting, and nothing clears it, so it is reset before the quit button is
		// checked.
		Application.quitting = false;
		Assert.Null(Gui(menu.OnGUI, (400, 400)));
		Assert.True(Application.quitting);
		Assert.Null(Gui(menu.OnGUI, (300, 290)));
	}

	[Fact]
	public void RulesScreenKeepsTypedTextUpTo400AndGoesBack()
	{
		var rules = Put<screenRules>();
		Assert.Equal("Main Menu", Gui(rules.OnGUI, (400, 400)));
		// A click also moves the keyboard focus, and a null click keeps it, so the keys typed next
		// with no click go to the control at this point.
		Gui(rules.OnGUI, (400, 260));
		Gui(rules.OnGUI, null, " Bonne chance");
		Assert.EndsWith("chute!! Bonne chance", rules.stringToEdit);
		// The 400 added characters overflow the limit, and TextArea cuts the text back to 400.
		Gui(rules.OnGUI, null, new string('x', 400));
		Assert.Equal(400, rules.stringToEdit.Length);
	}

	[Fact]
	public void DeathZoneSendsOnlyThePlayerToTheMenu()
	{
		var zone = Put<DeathZone>();
		zone.waypoint = new Transform[0];
		var player = Put<Collider>();
		player.gameObject.tag = "Player";
		Application.loadedLevelName = null;
		// A fresh collider keeps the Untagged tag, so it must not start a load.
		zone.OnTriggerEnter(Put<Collider>());
		Assert.Null(Application.loadedLevelName);
		zone.OnTriggerEnter(player);
		Assert.Equal("Main Menu", Application.loadedLevelName);
	}

	[Fact]
	public void ExitLoadsLevel2()
	{
		Application.loadedLevelName = null;
		Put<loadLevel2>().OnTriggerEnter();
		Assert.Equal("Level2", Application.loadedLevelName);
	}

	// The position after a FixedUpdate at this game time.
	static void At(Component platform, Action fixedUpdate, float time, float x, float y, float z)
	{
		Time.time = time;
		fixedUpdate();
		Assert.Equal(x, platform.transform.position.x, 3);
		Assert.Equal(y, platform.transform.position.y, 3);
		Assert.Equal(z, platform.transform.position.z, 3);
	}

	// At speed 0.25 a period lasts 4 s: phase 0 at the right (upper) end less the offset, 2 s later at the left (lower) end.
	[Fact]
	public void PlatformXSwingsOnX()
	{
		var platform = Put<H_PositionCycler>(new Vector3(5, 1, 2));
		platform.leftRange = 2;
		platform.rightRange = 3;
		platform.offset = 0.5f;
		platform.speed = 0.25f;
		platform.Start();
		// Right end 5 + 3 = 8, less offset 0.5, gives 7.5; left end 5 − 2 = 3, less 0.5, gives
		// 2.5.
		At(platform, platform.FixedUpdate, 0, 7.5f, 1, 2);
		At(platform, platform.FixedUpdate, 2, 2.5f, 1, 2);
		// A delay of 2 s, half the period, makes time 0 give the position seen at 2 s.
		platform.delay = 2;
		At(platform, platform.FixedUpdate, 0, 2.5f, 1, 2);
	}

	[Fact]
	public void PlatformZSwingsOnZ()
	{
		var platform = Put<H_PositionZ>(new Vector3(1, 2, 10));
		platform.leftRange = 1;
		platform.rightRange = 2;
		platform.offset = 0.5f;
		platform.speed = 0.25f;
		platform.Start();
		// Same trace on z: 10 + 2 − 0.5 = 11.5 and 10 − 1 − 0.5 = 8.5.
		At(platform, platform.FixedUpdate, 0, 1, 2, 11.5f);
		At(platform, platform.FixedUpdate, 2, 1, 2, 8.5f);
		platform.delay = 2;
		At(platform, platform.FixedUpdate, 0, 1, 2, 8.5f);
	}

	[Fact]
	public void PlatformYSwingsOnY()
	{
		var platform = Put<V_PositionCycler>(new Vector3(1, 3, 2));
		platform.upRange = 2;
		platform.speed = 0.25f;
		platform.Start();
		At(platform, platform.FixedUpdate, 0, 1, 5, 2);
		At(platform, platform.FixedUpdate, 2, 1, 2, 2);
		platform.waveOffset = 2;
		At(platform, platform.FixedUpdate, 0, 1, 2, 2);
	}
}
