// The start: plays the engine's part, makes the scene's objects and presses the buttons named on the command line.
using System;
using System.Reflection;
using UnityEngine;
public class Program {
	static ButtonActions buttons;
	public static void Main(string[] args) {
		new GameObject("Levels");
		new GameObject("GameConfigs").AddComponent<GameConfigs>();
		new GameObject("Ads").AddComponent<UnityAdsExample>();
		new GameObject("InApps").AddComponent<AndroidInApps>();
		buttons = new GameObject("Buttons").AddComponent<ButtonActions>();
		foreach (string name in args) Press(name);
	}
	// As a button's On Click: calls the ButtonActions method of that name, then runs the Loading scene if it was loaded.
	public static void Press(string name) {
		MethodInfo button = typeof(ButtonActions).GetMethod(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
		if (button == null) { Console.WriteLine(name + ": no such button"); return; }
		button.Invoke(buttons, null);
		if (Application.loadedLevelName == "Loading") new GameObject("Loading").AddComponent<Loading>();
		Console.WriteLine(name + ": level " + Application.loadedLevelName + ", CurrentLevel " + PlayerPrefs.GetInt("CurrentLevel"));
	}
}
