// A plain stand-in for the Unity engine.
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine;

public class SerializeField : System.Attribute {}
public class AudioClip {}
public record struct Vector3(float x, float y, float z);
public class Component {
	public GameObject gameObject;
	public T GetComponent<T>() where T : Component => gameObject.components.Find(c => c is T) as T;
}
public class MonoBehaviour : Component {}
public class GameObject {
	internal List<Component> components = new();
	public Transform transform = new();
	public bool activeSelf = true;
	public void SetActive(bool value) => activeSelf = value;
	/// <summary>
	/// Unlike Unity, adding a component here runs no Awake or OnEnable.
	/// </summary>
	public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; components.Add(component); return component; }
	/// <summary>
	/// A method that no component has is skipped silently here, while Unity's SendMessage logs an
	/// error by default.
	/// </summary>
	public void SendMessage(string name) { foreach (var component in components) component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null); }
}
public class Transform {
	public Vector3 eulerAngles;
	public void Rotate(float x, float y, float z) => eulerAngles = new(eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
}
public static class Time { public static float timeScale = 1, deltaTime; }
public class AudioSource : Component {
	public AudioClip clip;
	public float volume = 1;
	public bool loop, isPlaying;
	public void Play() => isPlaying = true;
	public void Stop() => isPlaying = false;
}
public static class AudioListener { public static float volume = 1; }
public static class PlayerPrefs {
	static Dictionary<string, int> ints = new();
	public static int GetInt(string key) => ints.GetValueOrDefault(key);
	public static void SetInt(string key, int value) => ints[key] = value;
}
public static class Application {
	public static string loadedLevelName;
	public static void LoadLevel(string name) => loadedLevelName = name;
}
