// A plain stand-in for Unity: only what the scripts call, each change printed.
using static System.Reflection.BindingFlags;
namespace UnityEngine;

public class Object
{
    /// <summary>
    /// This stub removes the object and every descendant from the scene at once, unlike Unity,
    /// which delays destruction until after the current frame's update.
    /// </summary>
    public static void Destroy(GameObject obj)
    {
        GameObject.scene.RemoveAll(o =>
        {
            var t = o.transform;
            while (t != null && t != obj.transform) t = t.parent;
            return t != null;
        });
        Console.WriteLine($"{obj.name} destroyed");
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class Behaviour : Component { public bool enabled { set => Console.WriteLine($"{gameObject.name} {(value ? "on" : "off")}"); } }

public class MonoBehaviour : Behaviour
{
    public void Invoke(string methodName, float time) => Time.pending.Add((Time.time + time, this, methodName));
    public void CancelInvoke(string methodName) => Time.pending.RemoveAll(p => p.owner == this && p.method == methodName);
    public static void print(object message) => Console.WriteLine(message);
}

public class Transform : Component
{
    public Transform parent;
    public Transform root => parent?.root ?? this;
}

public class Canvas : Behaviour { public int sortingOrder { set => Console.WriteLine($"sorting order {value}"); } }

public class Camera : Behaviour
{
    public static Camera main = new();
    public float fieldOfView { set => Console.WriteLine($"field of view {value}"); }
}

public class GameObject : Object
{
    public static List<GameObject> scene = new();
    public string name, tag;
    public bool activeSelf = true;
    public Transform transform;
    public List<Component> components = new();
    public GameObject gameObject => this;

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        scene.Add(this);
    }

    public void SetActive(bool value) => Console.WriteLine($"{name} {((activeSelf = value) ? "shown" : "hidden")}");
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// This stub also finds inactive objects and gives null for an unknown tag, unlike Unity, which
    /// skips inactive objects and throws on an undefined tag.
    /// </summary>
    public static GameObject FindGameObjectWithTag(string tag) => scene.Find(o => o.tag == tag);

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        (component as MonoBehaviour)?.Invoke("Start", 0);
        return component;
    }
}

public static class Time
{
    public static float time;
    public static List<(float due, MonoBehaviour owner, string method)> pending = new();
    public static float timeScale { get; set { field = value; Console.WriteLine($"time scale {value}"); } } = 1;

    public static void Step(float seconds)
    {
        time += seconds * timeScale;
        while (pending.Where(p => p.due <= time).OrderBy(p => p.due).FirstOrDefault() is { owner: { } owner } due)
        {
            pending.Remove(due);
            owner.GetType().GetMethod(due.method, Instance | Public | NonPublic)?.Invoke(owner, null);
        }
    }
}

public static class Application
{
    public static int loadedLevel;
    public static void LoadLevel(int index) => Console.WriteLine($"level {loadedLevel = index}");
    public static void LoadLevelAsync(int index) => LoadLevel(index);
}
