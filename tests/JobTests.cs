/*
 * Runs the helicopter zone and the menu through xUnit, and each test builds its own scene with
 * Example.BuildScene and a fresh console writer. Flight gathers the flying-state flags so that one
 * Assert.All can check them together. Player sends trigger messages from the player's collider.
 * The tests cover boarding only after the player enters the zone, parenting while boarding and
 * leaving, and the order of the menu links.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class JobTests
{
	StringWriter console = new ();
	EnterHelicopter heli = Example.BuildScene ();

	public JobTests ()
	{
		// Console.SetOut is global, so the redirect is made for each test instance and ScoreFlash
		// and Application output land in this test's writer.
		Console.SetOut (console);
	}

	/// <summary>
	/// Player and RootUI are negated because flying hides them, so every entry is true while flying
	/// and false on foot.
	/// </summary>
	bool[] Flight ()
	{
		GameObject m = heli.Maverick;
		return new[] { !heli.Player.activeSelf, !heli.RootUI.activeSelf, heli.Bootcampexit.activeSelf, heli.TRDCamera.activeSelf, heli.CockpitCamera.activeSelf, heli.Exhausts.activeSelf, heli.SpinningPropellers.activeSelf,
			m.GetComponent<ChopperController> ().enabled, m.GetComponent<CameraSwitcerForDemoScene1> ().enabled, m.GetComponent<ChopperJoystick> ().enabled };
	}

	void Player (string message)
	{
		Example.Send (heli, message, heli.Player.GetComponent<Collider> ());
	}

	[Fact]
	public void OnlyThePlayerInTheZoneIsPromptedAndMayBoard ()
	{
		// The rock has a collider but no Player tag, so entering the zone with it must not prompt
		// the player or allow boarding.
		Example.Send (heli, "OnTriggerEnter", new GameObject ("Rock").AddComponent<Collider> ());
		heli.ActiveVehicle ();
		Player ("OnTriggerEnter");
		Player ("OnTriggerExit");
		heli.ActiveVehicle ();
		Assert.All (Flight (), Assert.False);
		Assert.Equal ("PRESS ENTER TO FlY HELICOPTER", console.ToString ().Trim ());
	}

	[Fact]
	public void BoardingFliesTheHelicopter ()
	{
		Player ("OnTriggerEnter");
		heli.ActiveVehicle ();
		Assert.All (Flight (), Assert.True);
		Assert.Same (heli.Maverick.transform, heli.Player.transform.parent);
		Assert.Same (heli.Maverick.transform, heli.Weather.transform.parent);
	}

	[Fact]
	public void LeavingPutsThePlayerBackOnFoot ()
	{
		Player ("OnTriggerEnter");
		heli.ActiveVehicle ();
		heli.DeactiveVehicle ();
		Assert.All (Flight (), Assert.False);
		Assert.Null (heli.Player.transform.parent);
		Assert.Same (heli.Player.transform, heli.Weather.transform.parent);
	}

	[Fact]
	public void MenuOpensThreeStorePagesThenQuits ()
	{
		RateGameLinks links = new GameObject ("Menu").AddComponent<RateGameLinks> ();
		links.ActiveRateGame ();
		links.ActiveMoreGames ();
		links.ActiveMultiplayerGames ();
		links.ActiveQuitGames ();
		string[] lines = console.ToString ().Split (Environment.NewLine);
		// Take(3) with Distinct means the three store buttons must print three different https
		// links before Quit.
		Assert.Equal (3, lines.Take (3).Where (line => line.StartsWith ("OpenURL https://")).Distinct ().Count ());
		Assert.Equal ("Quit", lines [3]);
	}
}
