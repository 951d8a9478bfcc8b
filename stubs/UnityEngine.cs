// A plain stand-in for Unity, only what the project calls: objects are their own transforms; sights and sounds print.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Component { public GameObject gameObject; }
public class MonoBehaviour : Component { }
public class Material { public string name; }
public class LineRenderer : Component { public Material material { set => Debug.Log(gameObject.name + " turns " + value.name); } }
public class AudioSource : Component { public void Play() => Debug.Log(gameObject.name + " plays"); }
public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }

public class GameObject
{
    static List<GameObject> all = new();
    List<Component> components = new();
    public List<GameObject> children = new();
    public string name;
    public GameObject(string name) { this.name = name; all.Add(this); }
    public static GameObject Find(string name) => all.Find(o => o.name == name);
    public GameObject transform => this;
    public GameObject gameObject => this;
    public int childCount => children.Count;
    public GameObject GetChild(int i) => children[i];
    /// <summary>
    /// This only prints, unlike Unity, where the object's active state actually changes.
    /// </summary>
    public void SetActive(bool value) => Debug.Log(name + (value ? " shown" : " hidden"));
    public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
    public T AddComponent<T>() where T : Component, new() { T added = new() { gameObject = this }; components.Add(added); return added; }
    /// <summary>
    /// Components without the method are skipped silently here, whereas Unity by default logs an
    /// error when nothing receives the message.
    /// </summary>
    public void SendMessage(string method) => components.ForEach(c => c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null));
}
