using UnityEngine;

public class ButtonSettings : MonoBehaviour {

	// The highest level released; the first one is released from the start.
	public static int releasedLevelStatic = 1;
}
