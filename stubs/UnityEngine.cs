// A stand-in for the Unity engine, with only what src/ calls; its math is System.Numerics'.
global using System.Numerics;
global using Mathf = System.MathF;
using System.Collections;
namespace UnityEngine;

public static class NumericsExtensions {
    const float Deg = Mathf.PI / 180;
    extension(Vector3 v) {
        public static Vector3 forward => Vector3.UnitZ;
        public float magnitude => v.Length();
    }
    extension(Quaternion) {
        public static Quaternion Euler(float x, float y, float z) => Quaternion.CreateFromYawPitchRoll(y * Deg, x * Deg, z * Deg);
        public static Quaternion LookRotation(Vector3 forward) =>
            Quaternion.CreateFromRotationMatrix(Matrix4x4.CreateWorld(default, -forward, Vector3.UnitY));
        public static Quaternion RotateTowards(Quaternion from, Quaternion to, float maxDegreesDelta) {
            float degrees = 2 * Mathf.Acos(Mathf.Min(Mathf.Abs(Quaternion.Dot(from, to)), 1)) / Deg;
            return degrees == 0 ? to : Quaternion.Slerp(from, to, Mathf.Min(1, maxDegreesDelta / degrees));
        }
        public static Vector3 operator *(Quaternion q, Vector3 v) => Vector3.Transform(v, q);
    }
}

public enum KeyCode { Space }
public static class Time { public static float time, deltaTime; }
public static class Input {
    public static KeyCode? keyDown;
    public static bool GetKeyDown(KeyCode key) => keyDown == key;
}
public static class Application {
    /// <summary>
    /// This only prints the name, unlike Unity, which loads that scene.
    /// </summary>
    public static void LoadLevel(string name) => System.Console.WriteLine($"level {name} loaded");
}
public class Transform { public Vector3 position; public Quaternion rotation; }
public class Collider { public string tag; }

public class MonoBehaviour {
    static readonly System.Collections.Generic.List<IEnumerator> coroutines = new();
    public Transform transform = new();
    /// <summary>
    /// This only queues the routine, unlike Unity, which runs it up to its first yield at once.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) => coroutines.Add(routine);
    // A frame in Unity's order: the clock, Update, then each running coroutine once.
    public static void Frame(float deltaTime, System.Action update) {
        Time.time += deltaTime;
        Time.deltaTime = deltaTime;
        update();
        // Yielded values are ignored here, unlike Unity, which waits on them.
        coroutines.RemoveAll(c => !c.MoveNext());
    }
}
