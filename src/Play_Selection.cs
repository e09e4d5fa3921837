using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class Play_Selection : MonoBehaviour {

	public Text text_dino;
	public static int tot=0;

	private bool dino1 = true;
	private bool dino2 = false;
	private bool dino3 = false;
	private bool dino4 = false;
	private bool dino5 = false;

	public Text text_tot;

	// Use this for initialization
	void Start () {
		text_dino = text_dino.GetComponent <Text>();

	}

	/// <summary>
	/// Loads the chosen dino's level once that dino is unlocked; dino1 is unlocked from the start and
	/// each level unlocks the next dino.
	/// </summary>
	public void Select(){
		
		if (text_dino.text == "DINO1" && dino1 == true) {
			SceneManager.LoadScene ("Level1");
			dino2 = true;

			// Target score for the chosen level, ten more per level.
			text_tot.text = "20";
				
		}

		if (text_dino.text == "DINO2" && dino2 == true) {
			SceneManager.LoadScene ("Level2");
			dino3 = true;
			text_tot.text = "30";
			}

		if (text_dino.text == "DINO3" && dino3 == true) {
			SceneManager.LoadScene ("Level3");
			dino4 = true;
			text_tot.text = "40";
		}

		if (text_dino.text == "DINO4" && dino4 == true) {
			SceneManager.LoadScene ("Level4");
			dino5 = true;
			text_tot.text = "50";
		}

		if (text_dino.text == "DINO5" && dino5 == true) {
			SceneManager.LoadScene ("Level5");
		}
		}
}
