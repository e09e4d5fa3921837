// Stand-in for the Unity engine, which cannot run here: only the members that the game's scripts
// call, and a way to read back what the engine was asked to do. Whoever runs the frames sets
// Time.unscaledDeltaTime and calls Start and Update.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component
	{
		// Each component stands alone here, so it is the only one it can give.
		public T GetComponent<T>() where T : class { return this as T; }
	}

	public class MonoBehaviour : Component { }

	public class GameObject
	{
		public bool activeSelf { get; private set; } = true;
		public void SetActive(bool value) { activeSelf = value; }
	}

	public static class Time
	{
		public static float unscaledDeltaTime;
		public static float timeScale = 1.0f;
		public static float deltaTime { get { return unscaledDeltaTime * timeScale; } }
	}

	public static class Application
	{
		public static string lastOpenedURL;
		public static void OpenURL(string url) { lastOpenedURL = url; }
	}

	// Kept in memory for the run.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key, int defaultValue) { return ints.TryGetValue(key, out var value) ? value : defaultValue; }
		public static void SetInt(string key, int value) { ints[key] = value; }
	}
}

namespace UnityEngine.UI
{
	public class Text : Component { public string text; }
	public class Image : Component { public bool enabled = true; }
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static string lastLoadedScene;
		public static void LoadScene(string sceneName) { lastLoadedScene = sceneName; }
	}
}

namespace UnityEngine.EventSystems
{
	// Only so that the namespace that Menu.cs and Point.cs name exists.
	class EventSystem { }
}
