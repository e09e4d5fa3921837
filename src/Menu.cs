/*
 * Turns a button name into a scene load, calling
 * AdmobMIRETRA_Interstitial._showInterstitialImmediately before each load; an unmatched name does
 * nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class Menu : MonoBehaviour {
	public void OnButtunClick(string ButtonName){


		// Matching is exact and case-sensitive, so "play" falls through with no effect.
		switch (ButtonName) {
		case "Play":
			AdmobMIRETRA_Interstitial._showInterstitialImmediately ();
			SceneManager.LoadScene ("Loading");
			break;
		// "Return" does the same as "Play" and loads "Loading".
		case "Return":
			AdmobMIRETRA_Interstitial._showInterstitialImmediately ();
			SceneManager.LoadScene ("Loading");
			break;
		// Each level case loads the scene named like its button.
		case "Level1":
			AdmobMIRETRA_Interstitial._showInterstitialImmediately ();
			SceneManager.LoadScene ("Level1");
			break;
		case "Level2":
			AdmobMIRETRA_Interstitial._showInterstitialImmediately ();
			SceneManager.LoadScene ("Level2");
			break;
		case "Level3":
			AdmobMIRETRA_Interstitial._showInterstitialImmediately ();
			SceneManager.LoadScene ("Level3");
			break;
		case "Level4":
			AdmobMIRETRA_Interstitial._showInterstitialImmediately ();
			SceneManager.LoadScene ("Level4");
			break;


		}
	}

}
