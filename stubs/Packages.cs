// Stand-ins for the packages that src/ uses; ScoreFlash's message goes to the console.
using System;
using UnityEngine;

public static class ScoreFlash {
	public static void Push (string message){
		Console.WriteLine (message);
	}
}

public class ChopperController : MonoBehaviour {}

public class ChopperJoystick : MonoBehaviour {}

public class CameraSwitcerForDemoScene1 : MonoBehaviour {}
