// Stands in for the Unity engine: only what src/ calls; sounds and the quit are printed.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 one => new(1, 1, 1);
	public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => new(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
}
public record struct Color(float r, float g, float b, float a);
public enum KeyCode { Escape }
public static class Time { public static float deltaTime; }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
public static class Input { public static KeyCode? pressed; public static bool GetKeyDown(KeyCode key) => pressed == key; }
public static class Application { public static void Quit() => System.Console.WriteLine("quit"); }
public class WaitForEndOfFrame { }
public class WaitForSeconds(float seconds) { internal float left = seconds; }
public record AudioClip(string name);
public class Transform { public Vector3 localScale = Vector3.one; }
public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class AudioSource : Component
{
	public AudioClip clip;
	public void Play() => PlayOneShot(clip);
	public void PlayOneShot(AudioClip clip) => System.Console.WriteLine("sound " + clip.name);
}
public class BoxCollider2D : Component { public bool enabled = true; }
public class SpriteRenderer : Component { public Color color = new(1, 1, 1, 1); }
public class MonoBehaviour : Component
{
	List<IEnumerator> routines = new();
	public void StartCoroutine(IEnumerator routine)
	{
		if(routine.MoveNext())
			routines.Add(routine);
	}
	/// <summary>
	/// Only non-public instance methods are found, so a public Update or OnMouseDown is never
	/// called, unlike Unity, which calls these messages whatever their access.
	/// </summary>
	internal void Send(string message) => GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
	// Update, then a step of each routine that no WaitForSeconds holds; ended ones are dropped.
	internal void Frame()
	{
		Send("Update");
		routines.RemoveAll(routine => !(routine.Current is WaitForSeconds wait && (wait.left -= Time.deltaTime) > 0) && !routine.MoveNext());
	}
}
public class GameObject
{
	List<Component> components = new();
	public Transform transform = new();
	public bool activeSelf = true;
	/// <summary>
	/// Only sets the flag: coroutines survive and resume on reactivation, unlike Unity, where
	/// deactivating a GameObject stops them.
	/// </summary>
	public void SetActive(bool value) => activeSelf = value;
	public T AddComponent<T>() where T : Component, new()
	{
		components.Add(new T { gameObject = this });
		return (T)components[^1];
	}
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	// The engine's part: a tap and a frame.
	public void Tap()
	{
		if(activeSelf && GetComponent<BoxCollider2D>().enabled)
			foreach(MonoBehaviour script in components.OfType<MonoBehaviour>())
				script.Send("OnMouseDown");
	}
	public void Frame()
	{
		if(activeSelf)
			foreach(MonoBehaviour script in components.OfType<MonoBehaviour>())
				script.Frame();
	}
}
