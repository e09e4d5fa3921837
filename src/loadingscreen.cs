using UnityEngine;
using UnityEngine.SceneManagement;

public class loadingscreen : MonoBehaviour {

	float timeRe=5.0f;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	// This counts scaled time, so a timeScale of zero stops the five-second wait.
	timeRe -=Time.deltaTime;
			 if(timeRe<0.0f){
            AdmobMIRETRA._hideBanner();
			SceneManager.LoadScene("Play_Selection");
			 }
	}
	
	void OnGUI(){

	}
}
