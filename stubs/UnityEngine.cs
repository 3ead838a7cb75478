// A plain stand-in for the Unity engine, with only what src/ calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y) {
	public static Vector2 operator *(Vector2 vector, float factor) => new(vector.x * factor, vector.y * factor);
}

public enum KeyCode { Escape }

public enum TouchPhase { Began, Moved }

public record struct Touch(Vector2 position, TouchPhase phase);

public record Collider2D(string tag);

public record Collision2D(Collider2D collider);

public class Rigidbody2D {
	public Vector2 velocity;
}

public class MonoBehaviour {
	public Rigidbody2D rigidbody2D = new();

	/// <summary>
	/// This calls the method only on this object and throws if it is missing, unlike Unity, which
	/// calls it on every MonoBehaviour of the GameObject and logs an error.
	/// </summary>
	public void SendMessage(string methodName, params object[] value) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, value);
}

public static class Input {
	public static Dictionary<string, float> held;
	public static Touch[] touches;

	public static float GetAxis(string axisName) => held.GetValueOrDefault(axisName);
	public static bool GetMouseButtonDown(int button) => held.ContainsKey("mouse " + button);
	public static bool GetKeyDown(KeyCode key) => held.ContainsKey(key.ToString());
	public static int touchCount => touches.Length;
	public static Touch GetTouch(int index) => touches[index];
}

public static class Screen {
	public static bool lockCursor;
}

public static class Time {
	public static float deltaTime;
}

public static class Debug {
	public static void Log(object message) => Console.WriteLine(message);
}

public static class Application {
	public static int loadedLevel;
	public static bool quit;

	public static void LoadLevel(int index) => Debug.Log("Loading level " + (loadedLevel = index));
	public static void LoadLevel(string name) => Debug.Log("Loading level " + name);
	public static void Quit() => quit = true;
}
