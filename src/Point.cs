using UnityEngine;
using UnityEngine.UI;


using UnityEngine.EventSystems;


public class Point: MonoBehaviour {

	public static  int total = 10;
	public Text text_tot;
	public int points;



	// Use this for initialization
	void Start () {

		
		// Shows the saved total plus the inspector value, e.g. 10 + 5 = 15.
		total= PlayerPrefs.GetInt("Level",total);
		points = total + points;
		text_tot.text = points.ToString ();
	}


	// Update is called once per frame
	void Update () {
		
	}
	public void ButtonNextLevel(){
		PlayerPrefs.SetInt("Level",total);
	}

	public void addpoint(){
		points = points+10;
	}
}
