// Stand-in for the Unity engine: only the members the game's scripts call, with no scenes or frames.
using System;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine {
public class MonoBehaviour {}
public class SerializeField : Attribute {}
public struct Vector3 { public float x; }
public class Transform { public Vector3 localPosition; }
public class GameObject {
	static List<GameObject> all = new List<GameObject>();
	public string name;
	public Transform transform = new Transform();
	public GameObject(string name) { this.name = name; all.Add(this); }
	public static GameObject Find(string name) { return all.FindLast(g => g.name == name); }
	// The engine runs Start before the first frame; there are no frames here, so it runs at once.
	public T AddComponent<T>() where T : MonoBehaviour, new() {
		T script = new T();
		typeof(T).GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
		return script;
	}
}
public static class PlayerPrefs {
	static Dictionary<string, int> ints = new Dictionary<string, int>();
	public static void SetInt(string key, int value) { ints[key] = value; }
	public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
}
public static class Debug {
	public static void Log(object message) { Console.WriteLine(message); }
}
public static class Application {
	public static string loadedLevelName, openedURL;
	public static void LoadLevel(string name) { loadedLevelName = name; Debug.Log("LoadLevel " + name); }
	public static void OpenURL(string url) { openedURL = url; Debug.Log("OpenURL " + url); }
}
}
