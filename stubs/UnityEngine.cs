// Stand-in for the Unity engine: only what the scripts, tests and example call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

#pragma warning disable CS0660, CS0661
public class Object
{
    bool destroyed;

    // A destroyed Object reads as null, as in Unity
    public static bool operator ==(Object a, Object b) => a is null || a.destroyed ? b is null || b.destroyed : ReferenceEquals(a, b);

    public static bool operator !=(Object a, Object b) => !(a == b);

    /// <summary>
    /// This takes effect at once, while Unity delays destruction to the end of the frame; here a
    /// destroyed object reads as null straight away.
    /// </summary>
    public static void Destroy(Object obj)
    {
        obj.destroyed = true;
        if (obj is GameObject gameObject)
            gameObject.components.ForEach(Destroy);
        (obj as Transform)?.parent = null;
    }

    public static T Instantiate<T>(T original, Transform parent) where T : Component
    {
        GameObject copy = new GameObject { tag = original.gameObject.tag };
        copy.components.AddRange(original.gameObject.components.Skip(1).Select(component => (Component)component.MemberwiseClone()));
        copy.components.ForEach(component => component.gameObject = copy);
        foreach (Transform child in original.transform.children)
            Instantiate(child, copy.transform);
        copy.transform.parent = parent;
        return (T)copy.components[original.gameObject.components.IndexOf(original)];
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
}

public class Collider2D : Component
{
}

public class Transform : Component
{
    internal List<Transform> children = new();
    public Vector3 position;
    public int childCount => children.Count;
    public Transform GetChild(int index) => children[index];

    public Transform parent
    {
        get;
        set
        {
            field?.children.Remove(this);
            field = value;
            value?.children.Add(this);
        }
    }
}

public class GameObject : Object
{
    public string tag;
    internal List<Component> components = new();
    public GameObject() => AddComponent<Transform>();
    public Transform transform => (Transform)components[0];
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public bool CompareTag(string tag) => this.tag == tag;

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    /// <summary>
    /// A component without the method is silently skipped here, while Unity logs an error by
    /// default.
    /// </summary>
    public void SendMessage(string methodName, object value)
    {
        foreach (Component component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, [value]);
    }
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

/// <summary>
/// Values live only in memory for the process, unlike Unity, which stores them on disk.
/// </summary>
public static class PlayerPrefs
{
    static Dictionary<string, int> ints = new();
    static Dictionary<string, string> strings = new();
    public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);
    public static void SetInt(string key, int value) => ints[key] = value;
    public static string GetString(string key, string defaultValue) => strings.GetValueOrDefault(key, defaultValue);
    public static void SetString(string key, string value) => strings[key] = value;
}
