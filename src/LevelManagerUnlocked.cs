/*
 * On start, hides the Image when Level is at most ButtonSettings.releasedLevelStatic and shows it
 * otherwise; LevelSelect loads a scene by name.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelManagerUnlocked : MonoBehaviour {

    public int Level;
    public Image Image;

    string LevelString;
    // Use this for initialization
    void Start () {

        // For example, a released value of 3 hides the Image for Level 3 and shows it for Level 4.
        if (ButtonSettings.releasedLevelStatic >= Level)
        {
            Levelunlocked();
        }
        else{
            Levellocked();
        }
    }
	
    public void LevelSelect(string _level)
    {
        LevelString = _level;

        SceneManager.LoadScene(LevelString);

    }

    void Levellocked()
    {
        Image.enabled = true;
    }
    void Levelunlocked()
    {
        Image.enabled = false;
    }
}
