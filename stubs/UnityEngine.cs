// Stand-in for the Unity engine: the members the scripts call, a plain player loop and plain physics.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute { }

public enum KeyCode { A, D, R }

public struct Rect
{
    /// <summary>
    /// This stub ignores all four arguments, whereas Unity's Rect stores them.
    /// </summary>
    public Rect(float x, float y, float width, float height) { }
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 up => new(0, 1, 0);
    public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);

    public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
    {
        var d = target - current;
        return d.magnitude <= maxDistanceDelta ? target : current + d * (maxDistanceDelta / d.magnitude);
    }
}

public class Object
{
    protected const BindingFlags Own = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
    /// <summary>
    /// Removal here is immediate; Unity's Destroy waits until after the current frame's update
    /// loop.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
}

public class GameObject : Object
{
    public static List<GameObject> scene = new();
    List<Component> components = new();
    public string name, tag;
    public Transform transform;
    public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); scene.Add(this); }
    public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string method, object value = null)
    {
        foreach (var c in components)
            if (scene.Contains(this)) c.GetType().GetMethod(method, Own)?.Invoke(c, value == null ? null : new[] { value });
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string name => gameObject.name;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    public MonoBehaviour Set(string field, object value) { GetType().GetField(field, Own).SetValue(this, value); return this; }
}

public class Transform : Component
{
    /// <summary>
    /// rotation holds Euler angles as a Vector3 here, where Unity uses a Quaternion.
    /// </summary>
    public Vector3 position, rotation;
    public void Rotate(Vector3 eulers) => rotation += eulers;
    public void LookAt(Transform target) { var d = target.position - position; rotation = new(0, MathF.Atan2(d.x, d.z) * 180 / MathF.PI, 0); }
}

public class Rigidbody : Component
{
    public Vector3 velocity;
    public void MovePosition(Vector3 position) => transform.position = position;
}

public class Collider : Component { }

public class Collision
{
    public Collider collider;
    public GameObject gameObject => collider.gameObject;
}

/// <summary>
/// Fixed here; Unity's deltaTime is the measured last-frame time.
/// </summary>
public static class Time { public static float deltaTime = 0.02f; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Application { public static bool quitting; public static void Quit() => quitting = true; }
public static class GUI { public static string text; public static void Label(Rect position, string text) => GUI.text = text; }
public static class Input { public static string[] keys; public static bool GetKey(KeyCode key) => keys.Contains(key.ToString()); }

public static class PlayerLoop
{
    public static void Send(string method) { foreach (var g in GameObject.scene.ToArray()) g.SendMessage(method); }
    static T[] All<T>() => GameObject.scene.Select(g => g.GetComponent<T>()).OfType<T>().ToArray();

    public static void Frame()
    {
        Send("FixedUpdate");
        foreach (var body in All<Rigidbody>()) body.transform.position += body.velocity * Time.deltaTime;
        var colliders = All<Collider>();
        // Overlapping pairs get both messages on every frame they stay within 1 unit, while Unity
        // sends these once on first contact.
        foreach (var a in colliders)
            foreach (var b in colliders)
                if (a != b && (a.transform.position - b.transform.position).magnitude < 1)
                {
                    a.gameObject.SendMessage("OnTriggerEnter", b);
                    a.gameObject.SendMessage("OnCollisionEnter", new Collision { collider = b });
                }
        Send("Update");
        GUI.text = "";
        Send("OnGUI");
    }
}
