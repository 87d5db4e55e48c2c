// The engine's part: builds the scene, sends trigger messages, presses buttons.
using System;
using System.Reflection;
using UnityEngine;

public static class Example
{
	/// <summary>
	/// Every public field of EnterHelicopter gets a new GameObject named after it, so each such
	/// field must accept a GameObject or SetValue throws.
	/// </summary>
	public static EnterHelicopter BuildScene ()
	{
		EnterHelicopter heli = new GameObject ("Zone").AddComponent<EnterHelicopter> ();
		foreach (FieldInfo field in typeof(EnterHelicopter).GetFields ()) {
			field.SetValue (heli, new GameObject (field.Name));
		}
		heli.Player.tag = "Player";
		// Without this, GetComponent<Collider> on the player returns null and Send would hand null
		// to the trigger handler.
		heli.Player.AddComponent<Collider> ();
		heli.Maverick.AddComponent<ChopperController> ();
		heli.Maverick.AddComponent<CameraSwitcerForDemoScene1> ();
		heli.Maverick.AddComponent<ChopperJoystick> ();
		heli.DeactiveVehicle ();
		return heli;
	}

	public static void Send (EnterHelicopter heli, string message, Collider other)
	{
		// The trigger handlers are private instance methods; an unknown name makes GetMethod
		// return null, and Invoke then throws NullReferenceException.
		typeof(EnterHelicopter).GetMethod (message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (heli, new object[] { other });
	}

	public static void Main ()
	{
		EnterHelicopter heli = BuildScene ();
		// The player enters the zone first because the tests show that ActiveVehicle leaves every
		// flight flag off until then.
		Send (heli, "OnTriggerEnter", heli.Player.GetComponent<Collider> ());
		ChopperController flight = heli.Maverick.GetComponent<ChopperController> ();
		heli.ActiveVehicle ();
		Console.WriteLine ("Flying after Board: " + flight.enabled);
		heli.DeactiveVehicle ();
		Console.WriteLine ("Flying after Leave: " + flight.enabled);
		RateGameLinks links = new GameObject ("Menu").AddComponent<RateGameLinks> ();
		links.ActiveRateGame ();
		links.ActiveMoreGames ();
		links.ActiveMultiplayerGames ();
		links.ActiveQuitGames ();
	}
}
