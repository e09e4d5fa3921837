/*
 * Swaps between a panel view and a normal view by toggling panl against D1 to D5 and three
 * buttons, based on the button name passed in. "Show" starts a five-second timer that Update
 * advances each frame until the normal view comes back. "Collection" loads the Menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Load : MonoBehaviour {

	public GameObject panl;
	public GameObject D1;
	public GameObject D2;
	public GameObject D3;
	public GameObject D4;
	public GameObject D5;
	public GameObject butSocial;
	public GameObject butclose;
	public GameObject butcollection;
	/// <summary>
	/// Starts true, so Update does nothing until "Show" is clicked; it is set back to true when the
	/// timer runs out.
	/// </summary>
	bool countdownStopped=true;
	/// <summary>
	/// Seconds left before the panel closes. It is reset to 5 after each run, so the next "Show"
	/// waits the full time.
	/// </summary>
	float timeRe=5.0f;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		// Once "Show" is clicked, the countdown goes on every frame.
		if(!countdownStopped) OnButtunClick("Show");
	}

    /// <summary>
    /// Names it does not handle do nothing; both cases restore the normal view, like "Close-panel"
    /// in OnButtunClick.
    /// </summary>
    public void OnButtun(string ButtonName)
    {
        switch (ButtonName)
        {
            case "close":
			panl.SetActive(false);
			D1.SetActive(true);
			D2.SetActive(true);
			D3.SetActive(true);
			D4.SetActive(true);
			D5.SetActive(true);
            butclose.SetActive(true);
		    butcollection.SetActive(true);
		    butSocial.SetActive(true);
                break;


         case "Show_Video":
			panl.SetActive(false);
			D1.SetActive(true);
			D2.SetActive(true);
			D3.SetActive(true);
			D4.SetActive(true);
			D5.SetActive(true);
            butclose.SetActive(true);
		    butcollection.SetActive(true);
		    butSocial.SetActive(true);
                break;

		}    
	}
    public void OnButtunClick(string ButtonName)
    {
        switch (ButtonName)
        {
			case "Collection":
			SceneManager.LoadScene("Menu");
                break;
            case "Show-panel":
			panl.SetActive(true);
			D1.SetActive(false);
			D2.SetActive(false);
			D3.SetActive(false);
			D4.SetActive(false);
			D5.SetActive(false);
            butclose.SetActive(false);
		    butcollection.SetActive(false);
		    butSocial.SetActive(false);
                break;

			case "Show":
			 // deltaTime follows the time scale, so setting it to 1 keeps the countdown moving
			 // even if the game was paused.
			 Time.timeScale=1.0f;
			 // The panel closes five seconds after the click; then the countdown starts again.
			 countdownStopped=false;
			 // A second "Show" click during the countdown only adds one extra tick; it does not
			 // restart the timer.
			 timeRe -=Time.deltaTime;
			 if(timeRe<0.0f){
			countdownStopped=true;
			timeRe=5.0f;
			panl.SetActive(false);
			D1.SetActive(true);
			D2.SetActive(true);
			D3.SetActive(true);
			D4.SetActive(true);
			D5.SetActive(true);
            butclose.SetActive(true);
		    butcollection.SetActive(true);
		    butSocial.SetActive(true);
			 }
                break;
			case "Close-panel":
			panl.SetActive(false);
			D1.SetActive(true);
			D2.SetActive(true);
			D3.SetActive(true);
			D4.SetActive(true);
			D5.SetActive(true);
            butclose.SetActive(true);
		    butcollection.SetActive(true);
		    butSocial.SetActive(true);
                break;
		}    
	}
}
