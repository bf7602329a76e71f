// A plain stand-in for the Unity engine: only what the scripts in src/ use.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions
{
    extension(Vector3 v)
    {
        public float x => v.X;
        public float y => v.Y;

        public static Vector3 MoveTowards(Vector3 from, Vector3 to, float step)
        {
            var gap = to - from;
            var length = gap.Length();
            return length <= step ? to : from + gap / length * step;
        }
    }
}

// Keeps only the direction it faces, and turns at once.
public struct Quaternion
{
    public Vector3 forward;
    public static Quaternion LookRotation(Vector3 forward) => new() { forward = forward };
    public static Quaternion RotateTowards(Quaternion from, Quaternion to, float degrees) => to;
}

public static class Time
{
    public static float deltaTime;
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
    public Vector3 localEulerAngles;
}

public class Component
{
    static readonly List<Component> scene = [];
    public Transform transform = new();
    bool started;

    public Component() => scene.Add(this);

    /// <summary>
    /// Returns the first component of that type in the whole scene, unlike Unity, which looks only
    /// on this component's own object.
    /// </summary>
    public T GetComponent<T>() => scene.OfType<T>().FirstOrDefault();

    // As the engine does, each frame: Start before a component's first Update.
    public static void Play(float deltaTime, int frames)
    {
        Time.deltaTime = deltaTime;
        for (int frame = 0; frame < frames; frame++)
            foreach (var component in scene)
            {
                if (!component.started)
                    component.Call("Start");
                component.started = true;
                component.Call("Update");
            }
    }

    void Call(string name)
    {
        // Only non-public methods are found here; Unity also calls public ones.
        GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }
}

public class MonoBehaviour : Component
{
}

public class Animator : Component
{
    public Dictionary<string, bool> bools = new();
    public void SetBool(string name, bool value) => bools[name] = value;
}
