/*
 * Opens fixed app-store pages through Application.OpenURL and quits the application, each from a
 * public parameterless method that UI button events can call.
 */
using UnityEngine;

public class RateGameLinks : MonoBehaviour {
	public void ActiveRateGame(){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.DraviRia.HeadShotSniper3D");
	}
	public void ActiveMoreGames(){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.DraviRia.WarHeroesUniverse");

	}

	public void ActiveMultiplayerGames(){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.DraviRia.ModernStrike");
		
	}

	/// <summary>
	/// Unity ignores Application.Quit inside the Editor; it only closes built players.
	/// </summary>
	public void ActiveQuitGames(){
		Application.Quit ();
	}
}
