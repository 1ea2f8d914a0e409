// Stand-in for Unity, which does not run here
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    // The open scene's objects
    public static readonly List<GameObject> scene = new();
    static readonly List<(GameObject owner, IEnumerator routine)> routines = new();

    // Runs to the first yield at once
    protected static void Run(GameObject owner, IEnumerator routine)
    {
        routine.MoveNext();
        routines.Add((owner, routine));
    }

    // Unity's null: a component whose object left the scene
    public static bool operator ==(Object a, Object b) => Equals(a is Component { gameObject: { } g } && !scene.Contains(g) ? null : a, b);
    public static bool operator !=(Object a, Object b) => !(a == b);

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
        new(original.components.Select(c => (Component)c.MemberwiseClone()).ToArray()) { transform = { position = position } };

    public static void Destroy(GameObject obj, float t = 0f) => Run(obj, Remove(obj, t));

    static IEnumerator Remove(GameObject obj, float t)
    {
        yield return new WaitForSeconds(t);
        scene.Remove(obj);
    }

    public static T[] FindObjectsOfType<T>() => scene.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<T>()).ToArray();

    // Update, then the coroutines whose wait is over
    public static void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        Time.time += deltaTime;
        foreach (var obj in scene.Where(o => o.activeSelf).ToArray())
        {
            obj.SendMessage("Update");
        }
        foreach (var r in routines.ToArray())
        {
            // Only WaitForSeconds yields work in this stub, since yielding null makes the cast
            // throw, whereas Unity resumes such a coroutine on the next frame.
            if (!scene.Contains(r.owner) || ((WaitForSeconds)r.routine.Current).end <= Time.time && !r.routine.MoveNext())
            {
                routines.Remove(r);
            }
        }
    }
}

public class GameObject : Object
{
    public string tag;
    public bool activeSelf = true;
    public Transform transform = new();
    public Component[] components;

    // As loading a scene does: joins it, then Awake and Start
    public GameObject(params Component[] components)
    {
        this.components = components;
        scene.Add(this);
        foreach (var c in components)
        {
            c.gameObject = this;
        }
        // Start runs at creation here, whereas Unity defers it until just before the object's
        // first Update.
        SendMessage("Awake");
        SendMessage("Start");
    }

    public void SetActive(bool value) => activeSelf = value;

    public void SendMessage(string methodName, object value = null)
    {
        foreach (var c in components)
        {
            c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(c, value == null ? null : new[] { value });
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public bool CompareTag(string tag) => gameObject.tag == tag;
}

public class MonoBehaviour : Component
{
    public void StartCoroutine(IEnumerator routine) => Run(gameObject, routine);
}

public class Transform
{
    public Vector3 position, eulerAngles;

    // About z: the game is 2D
    public void Rotate(Vector3 eulers) => eulerAngles.z += eulers.z;
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z = 0f) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 forward => new(0f, 0f, 1f);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public class Quaternion
{
    public static readonly Quaternion identity = new();
}

public class WaitForSeconds
{
    public readonly float end;
    public WaitForSeconds(float seconds) => end = Time.time + seconds;
}

public class Rigidbody2D : Component { }

public class Collider2D : Component { }

public class Collision2D
{
    public Collider2D collider;
}

public static class Time
{
    public static float deltaTime, time;
}

public static class Mathf
{
    public static float Ceil(float f) => System.MathF.Ceiling(f);
}

public static class Random
{
    public static float value => System.Random.Shared.NextSingle();
    public static float Range(float min, float max) => min + value * (max - min);
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}
