/*
 * Maps button names to actions: "Play" and "More Games" load the Loading and Store scenes, and
 * "Like" opens an external page; other names are ignored.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Main : MonoBehaviour {

    public void OnButtunClick(string ButtonName)
    {
        switch (ButtonName)
        {
            case "Play":
			SceneManager.LoadScene("Loading");
                break;

            case "Like":
            Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");
                break;
                
			case "More Games":
			SceneManager.LoadScene("Store");
                break;
                
		}    
	}
}
