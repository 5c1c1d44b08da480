// Stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z);

public struct Quaternion { public static Quaternion identity; }

public static class Debug { public static Action<object> Log = Console.WriteLine, LogError = Log; }

public class Object
{
    public static List<GameObject> scene = [];
    public static PriorityQueue<Action, float> timers = new();
    protected static float clock;
    public static void Wait(float seconds)
    {
        float end = clock + seconds;
        while (timers.TryPeek(out _, out clock) && clock <= end) timers.Dequeue()();
        clock = end;
    }
    /// <summary>
    /// Removal here happens only when Wait advances the clock past the delay, even for a delay of
    /// 0.
    /// </summary>
    public static void Destroy(GameObject gameObject, float delay = 0) => timers.Enqueue(() => scene.Remove(gameObject), clock + delay);
    public static T FindObjectOfType<T>() => scene.SelectMany(o => o.components).OfType<T>().FirstOrDefault();
    /// <summary>
    /// Returns nothing in this stub, unlike Unity, which returns the clone.
    /// </summary>
    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        scene.Add(new(original.name, [.. original.components.Select(c => (MonoBehaviour)c.MemberwiseClone())]));
        scene[^1].SendMessage("Start");
    }
}

public record GameObject(string name, params MonoBehaviour[] components)
{
    public bool activeSelf = true;
    public void SetActive(bool value) => activeSelf = value;
    public void SendMessage(string method) => Array.ForEach(components, component => component.GetType()
        .GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes)?.Invoke(component, null));
}

public class MonoBehaviour : Object
{
    public GameObject gameObject => scene.Find(o => o.components.Contains(this));
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    public void Invoke(string method, float delay) => timers.Enqueue(() => gameObject.SendMessage(method), clock + delay);
}
