using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Xunit;

// One class, since the scripts share static state; each test sets the static state it rests on.
public class JobTests
{
	// The engine reaches Start and Update by name, private or not.
	static void Engine(object script, string method)
	{
		// If the script has no method of that name, GetMethod returns null and the test fails with
		// a NullReferenceException.
		script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(script, null);
	}

	static void Reset()
	{
		SceneManager.lastLoadedScene = null;
		Application.lastOpenedURL = null;
		AdmobMIRETRA.bannersHidden = 0;
		AdmobMIRETRA_Interstitial.interstitialsRequested = 0;
		Time.timeScale = 1.0f;
		// One second per frame, so with timeScale 1 each Update call advances deltaTime by exactly
		// 1.
		Time.unscaledDeltaTime = 1.0f;
	}

	[Fact]
	public void MainMenuLoadsItsScenesAndOpensTheDeveloperPage()
	{
		Reset();
		var main = new Main();
		main.OnButtunClick("Foo");
		Assert.Null(SceneManager.lastLoadedScene);
		Assert.Null(Application.lastOpenedURL);
		main.OnButtunClick("Play");
		Assert.Equal("Loading", SceneManager.lastLoadedScene);
		main.OnButtunClick("More Games");
		Assert.Equal("Store", SceneManager.lastLoadedScene);
		main.OnButtunClick("Like");
		Assert.StartsWith("https://play.google.com/store/apps/dev", Application.lastOpenedURL);
	}

	[Fact]
	public void MenuRequestsOneInterstitialBeforeEachScene()
	{
		var menu = new Menu();
		// Reset runs inside the loop so the interstitial count starts from 0 for each button. That
		// makes 1 the count for that single click alone.
		foreach (var (button, scene) in new[] { ("Play", "Loading"), ("Return", "Loading"), ("Level1", "Level1"), ("Level2", "Level2"), ("Level3", "Level3"), ("Level4", "Level4") })
		{
			Reset();
			menu.OnButtunClick(button);
			Assert.Equal(scene, SceneManager.lastLoadedScene);
			Assert.Equal(1, AdmobMIRETRA_Interstitial.interstitialsRequested);
		}
		Reset();
		// Lowercase "level1" is expected to match nothing, so button names are case-sensitive.
		menu.OnButtunClick("level1");
		Assert.Null(SceneManager.lastLoadedScene);
		Assert.Equal(0, AdmobMIRETRA_Interstitial.interstitialsRequested);
	}

	[Fact]
	public void LoadingScreenMovesOnAfterFiveSecondsOfScaledTime()
	{
		Reset();
		var screen = new loadingscreen();
		// Five frames give 5.0 s and are expected not to load. The sixth frame, at 6.0 s, loads
		// the scene and hides one banner.
		for (int frame = 0; frame < 5; frame++) Engine(screen, "Update");
		Assert.Null(SceneManager.lastLoadedScene);
		Engine(screen, "Update");
		Assert.Equal("Play_Selection", SceneManager.lastLoadedScene);
		Assert.Equal(1, AdmobMIRETRA.bannersHidden);

		Reset();
		// With timeScale 0, deltaTime is 0, so 100 frames add no scaled time at all.
		Time.timeScale = 0.0f;
		screen = new loadingscreen();
		for (int frame = 0; frame < 100; frame++) Engine(screen, "Update");
		Assert.Null(SceneManager.lastLoadedScene);
		Assert.Equal(0, AdmobMIRETRA.bannersHidden);
	}

	[Fact]
	public void DinoSelectionLoadsTheChosenDinosLevelOnceUnlocked()
	{
		Reset();
		var selection = new Play_Selection { text_dino = new Text { text = "DINO2" }, text_tot = new Text() };
		Engine(selection, "Start");
		selection.Select();
		Assert.Null(SceneManager.lastLoadedScene);
		selection.text_dino.text = "DINO1";
		selection.Select();
		Assert.Equal("Level1", SceneManager.lastLoadedScene);
		Assert.Equal("20", selection.text_tot.text);
		selection.text_dino.text = "DINO2";
		selection.Select();
		Assert.Equal("Level2", SceneManager.lastLoadedScene);
		Assert.Equal("30", selection.text_tot.text);
	}

	[Fact]
	public void LevelButtonShowsItsLockAboveTheReleasedLevel()
	{
		Reset();
		// releasedLevelStatic is static and outlives other tests, so it is set here. Level 2 is at
		// the released level and its lock is hidden; level 3 is above it and its lock is shown.
		ButtonSettings.releasedLevelStatic = 2;
		var released = new LevelManagerUnlocked { Level = 2, Image = new Image() };
		var locked = new LevelManagerUnlocked { Level = 3, Image = new Image { enabled = false } };
		Engine(released, "Start");
		Engine(locked, "Start");
		Assert.False(released.Image.enabled);
		Assert.True(locked.Image.enabled);
		locked.LevelSelect("Level3");
		Assert.Equal("Level3", SceneManager.lastLoadedScene);
	}

	static bool[] Active(Load load)
	{
		// The order of the returned flags follows GetFields, and the expected arrays below are
		// compared position by position in that order.
		return typeof(Load).GetFields().Select(field => ((GameObject)field.GetValue(load)).activeSelf).ToArray();
	}

	[Fact]
	public void CollectionPanelShowsAndHides()
	{
		Reset();
		var load = new Load();
		// There is no scene to supply these objects, so every field gets a fresh GameObject, which
		// starts active.
		foreach (var field in typeof(Load).GetFields()) field.SetValue(load, new GameObject());
		bool[] shown = { true, false, false, false, false, false, false, false, false };
		bool[] hidden = shown.Select(active => !active).ToArray();

		// Each of the three closing actions runs after the panel has been reopened, so each one is
		// checked from the same shown state.
		foreach (var close in new System.Action[] { () => load.OnButtunClick("Close-panel"), () => load.OnButtun("close"), () => load.OnButtun("Show_Video") })
		{
			load.OnButtunClick("Show-panel");
			Assert.Equal(shown, Active(load));
			close();
			Assert.Equal(hidden, Active(load));
		}

		load.OnButtunClick("Foo");
		load.OnButtun("Foo");
		Assert.Equal(hidden, Active(load));
		load.OnButtunClick("Collection");
		Assert.Equal("Menu", SceneManager.lastLoadedScene);

		// "Show" closes the panel five seconds after the click, counted down every frame, and again on the next click.
		load.OnButtunClick("Show-panel");
		// timeScale is set to 0 first, so the next assertion proves that "Show" sets it back to 1.
		Time.timeScale = 0.0f;
		load.OnButtunClick("Show");
		Assert.Equal(1.0f, Time.timeScale);
		// Reset left unscaledDeltaTime at 1, so four frames are four seconds and the panel stays
		// shown. The fifth frame hides it.
		for (int frame = 0; frame < 4; frame++) Engine(load, "Update");
		Assert.Equal(shown, Active(load));
		Engine(load, "Update");
		Assert.Equal(hidden, Active(load));
		load.OnButtunClick("Show-panel");
		load.OnButtunClick("Show");
		Assert.Equal(shown, Active(load));
	}

	[Fact]
	public void PointsShowTotalPlusPointsAndCarryTheSavedTotal()
	{
		Reset();
		Point.total = 10;
		// PlayerPrefs is never cleared by Reset, so the saved "Level" value is set here
		// explicitly.
		PlayerPrefs.SetInt("Level", 20);
		var point = new Point { text_tot = new Text(), points = 5 };
		Engine(point, "Start");
		// Start is expected to show the saved 20 plus points 5 as "25", and to copy 20 into the
		// static total.
		Assert.Equal("25", point.text_tot.text);
		Assert.Equal(20, Point.total);
		point.addpoint();
		Assert.Equal(35, point.points);

		Point.total = 40;
		point.ButtonNextLevel();
		Point.total = 10;
		// The new Point's Start is expected to read back 40, the total that ButtonNextLevel saved,
		// instead of the 10 set just before.
		Engine(new Point { text_tot = new Text() }, "Start");
		Assert.Equal(40, Point.total);
	}
}
