// Does the engine's part for the game's scripts: sets their inspector fields and calls Start, then
// reads lines from standard input. "Script Method [argument]" calls that method as a button's
// OnClick does; "wait SECONDS" runs Update on every script in frames of 1/60 s.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

var load = new Load();
foreach (var field in typeof(Load).GetFields()) field.SetValue(load, new GameObject());
var selection = new Play_Selection { text_dino = new Text { text = "DINO1" }, text_tot = new Text() };
var point = new Point { text_tot = new Text(), points = 5 };
var level = new LevelManagerUnlocked { Level = 2, Image = new Image() };
MonoBehaviour[] scripts = { new Main(), new Menu(), load, new loadingscreen(), selection, point, level };

void Call(object script, string method, object[] arguments) =>
	script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, arguments);

Time.unscaledDeltaTime = 1.0f / 60;
foreach (var script in scripts) Call(script, "Start", null);

string line;
while ((line = Console.ReadLine()) != null)
{
	var words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 0) continue;
	try
	{
		if (words[0] == "wait")
			for (float waited = 0; waited < float.Parse(words[1]); waited += Time.unscaledDeltaTime)
				foreach (var script in scripts) Call(script, "Update", null);
		else
		{
			var script = scripts.FirstOrDefault(s => s.GetType().Name == words[0]);
			var method = script?.GetType().GetMethod(words[1]) ?? throw new MissingMethodException(words[0], words[1]);
			method.Invoke(script, words.Skip(2).ToArray());
		}
	}
	catch (Exception e)
	{
		Console.WriteLine("not done: " + e.GetBaseException().Message);
		continue;
	}
	Console.WriteLine($"scene {SceneManager.lastLoadedScene}; url {Application.lastOpenedURL}; interstitials {AdmobMIRETRA_Interstitial.interstitialsRequested}; banners hidden {AdmobMIRETRA.bannersHidden}; "
		+ string.Join(" ", typeof(Load).GetFields().Select(f => f.Name + (((GameObject)f.GetValue(load)).activeSelf ? "+" : "-")))
		+ $"; totals {selection.text_tot.text}/{point.text_tot.text}; points {point.points}; lock {(level.Image.enabled ? "shown" : "hidden")}");
}
