/*
 * Lets a player standing in this object's trigger take over the helicopter. The trigger callbacks
 * track whether a collider tagged "Player" is inside, and ActiveVehicle acts only while it is. It
 * then hides the player and root UI, moves player and weather under Maverick, shows cameras and
 * effects, and enables three controls. DeactiveVehicle undoes this with no trigger check.
 */
using UnityEngine;

public class EnterHelicopter : MonoBehaviour 
    {
		public GameObject Bootcampexit;
		public GameObject Maverick;
		public GameObject TRDCamera;
		public GameObject CockpitCamera;
		public GameObject Exhausts;
		public GameObject SpinningPropellers;
		public GameObject MainPropeller;
		public GameObject Tail_Propellers;
		public GameObject Player;
		public GameObject Weather;
		public GameObject RootUI;


		private bool insideTrigger;
		private int key_pressed ;  

		void OnTriggerEnter (Collider other)
		{
			if (other.tag == "Player")
			{  
				insideTrigger = true;
                ScoreFlash.Push("PRESS ENTER TO FlY HELICOPTER");
			}
		}
		void OnTriggerExit (Collider other)
		{
			if (other.tag == "Player")
			{                     
				// Clearing the flag makes later ActiveVehicle calls do nothing until the player
				// re-enters.
				insideTrigger = false;
			}
		}
		
		public void ActiveVehicle ()
		{
			if (insideTrigger) {
				Player.SetActive (false);
				// Parented while inactive, the player is carried along with the helicopter and
				// reappears wherever it lands.
				Player.transform.parent = Maverick.transform;
				Weather.transform.parent = Maverick.transform;
                RootUI.SetActive(false);


                Bootcampexit.SetActive (true);
                TRDCamera.SetActive (true);
				CockpitCamera.SetActive (true);
				Exhausts.SetActive (true);
				SpinningPropellers.SetActive (true);
				Exhausts.SetActive (true);

				// Looks the object up by the name "Maverick" rather than through the Maverick
				// field.
				GameObject.Find ("Maverick").GetComponent<ChopperController> ().enabled = true;
				GameObject.Find ("Maverick").GetComponent<CameraSwitcerForDemoScene1> ().enabled = true;
				GameObject.Find ("Maverick").GetComponent<ChopperJoystick> ().enabled = true;

			}
		}
		
		public void DeactiveVehicle ()
		{	Bootcampexit.SetActive(false);
            TRDCamera.SetActive (false);
			CockpitCamera.SetActive (false);
			SpinningPropellers.SetActive (false);
			Exhausts.SetActive (false);

			GameObject.Find ("Maverick").GetComponent<ChopperController> ().enabled = false;
			GameObject.Find ("Maverick").GetComponent<CameraSwitcerForDemoScene1> ().enabled = false;
			GameObject.Find ("Maverick").GetComponent<ChopperJoystick> ().enabled = false;
            RootUI.SetActive(true);
            Player.SetActive (true);
			Player.transform.parent = null;
			// Weather follows the player again once the player is detached.
			Weather.transform.parent = Player.transform;
        }
      }
