// Stand-in for the Unity engine, which can't run here: what the scripts call, and Engine, the player's side.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3(float x, float y) { public float x = x, y = y; }
	public struct Rect(float x, float y, float width, float height)
	{
		public float x = x, y = y, width = width, height = height;
		public bool Contains(Vector3 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
	}
	public struct Color { public static Color clear; }
	public class Texture { }
	public class Texture2D : Texture { }
	public enum RuntimePlatform { WindowsPlayer, IPhonePlayer, Android }
	public enum TouchPhase { Began, Ended }
	public struct Touch { public Vector3 position; public TouchPhase phase; }
	public class GameObject
	{
		public bool active = true;
		internal List<Component> components = new();
		public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
	}
	public class Component
	{
		public GameObject gameObject;
		public bool active { get => gameObject.active; set => gameObject.active = value; }
		public GUITexture guiTexture => gameObject.components.OfType<GUITexture>().First();
	}
	public class GUITexture : Component
	{
		public Texture texture;
		public Rect pixelInset;
		public bool HitTest(Vector3 p) => pixelInset.Contains(p);
	}
	public class MonoBehaviour : Component
	{
		bool started;
		List<IEnumerator> coroutines = new();
		/// <summary>
		/// A started coroutine is only queued here and takes its first step in the next frame,
		/// while Unity runs it at once up to its first yield.
		/// </summary>
		public void StartCoroutine(IEnumerator c) => coroutines.Add(c);
		// Calls the script's own method by name, as Unity does; "" steps each coroutine once.
		internal void Run(string name)
		{
			if (name == "") coroutines.RemoveAll(c => !c.MoveNext());
			else if (name != "Start" || !started && (started = true))
				GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}
	public static class Input
	{
		public static Touch[] touches = [];
		public static Vector3 mousePosition;
		internal static bool down;
		public static bool GetMouseButtonDown(int b) => b == 0 && down;
	}
	public static class Screen { public static int width = 1280, height = 720; }
	public static class Application
	{
		public static RuntimePlatform platform;
		/// <summary>
		/// Loading a level and opening a link only print a line here, unlike Unity.
		/// </summary>
		public static void LoadLevel(string name) => System.Console.WriteLine("LoadLevel " + name);
		public static void OpenURL(string url) => System.Console.WriteLine("OpenURL " + url);
	}
	public static class PlayerPrefs
	{
		/// <summary>
		/// Prefs live only in memory here, whereas Unity saves them between runs.
		/// </summary>
		static Dictionary<string, int> prefs = new();
		public static int GetInt(string k, int d = 0) => prefs.GetValueOrDefault(k, d);
		public static void SetInt(string k, int v) => prefs[k] = v;
		public static void DeleteAll() => prefs.Clear();
	}
	public static class GUI
	{
		public static Color backgroundColor;
		// GUI rects count y down from the top, the mouse up from the bottom.
		public static bool Button(Rect r, Texture t) => Input.GetMouseButtonDown(0) && r.Contains(new(Input.mousePosition.x, Screen.height - Input.mousePosition.y));
	}
	// The player's side: the next frame's click or touch, and a frame of a scene's object.
	public static class Engine
	{
		public static void Click(float x, float y) { Input.mousePosition = new(x, y); Input.down = true; }
		public static void Tap(float x, float y, TouchPhase p) => Input.touches = [new Touch { position = new(x, y), phase = p }];
		public static void Frame(GameObject g)
		{
			foreach (var step in new[] { "Start", "Update", "", "OnGUI" })
				if (g.active) foreach (var m in g.components.OfType<MonoBehaviour>()) m.Run(step);
			Input.touches = [];
			Input.down = false;
		}
	}
}
