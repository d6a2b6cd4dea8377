// Stand-in for the Unity engine: only the members that the scripts call.
using System;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
}

public class Transform { public Vector3 position; }

public class Collider2D { }

public class MonoBehaviour
{
    public Transform transform = new();
    public static void print(object message) => Console.WriteLine(message);
}

public enum KeyCode { None, UpArrow, DownArrow }

/// <summary>
/// True whenever k equals the static key the caller set; Unity reports only the press frame.
/// </summary>
public static class Input { public static KeyCode key; public static bool GetKeyDown(KeyCode k) => k == key; }

public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }

public static class Time { public static float deltaTime; }

public static class Mathf { public static float Round(float f) => MathF.Round(f); }

public static class Application
{
    public static event Action quitting;
    public static void Quit() => quitting?.Invoke();
}
