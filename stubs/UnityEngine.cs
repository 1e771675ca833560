// Stands in for the Unity engine: holds only what MoveTo and Example.cs use.
using System;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 { }

public class Transform { public Vector3 position; }

public class Component
{
    public GameObject gameObject;
    public Transform transform = new();
}

public class Rigidbody : Component { public bool isKinematic; }

public class Collider : Component { public bool enabled; }

public class MonoBehaviour : Component { }

public class Animation : Component
{
    public bool enabled;
    public void Play(string animation) => Debug.Log("Playing " + animation);
}

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public class GameObject
{
    public string tag;
    public Component[] components;

    // No hierarchy here: the object's own components are its children.
    public Component[] GetComponentsInChildren(Type type) => Array.FindAll(components, type.IsInstanceOfType);

    public void SendMessage(string methodName, params object[] values)
    {
        foreach (Component component in components)
            component.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, values);
    }
}
