// A stand-in for the Unity engine: only what the scripts, the example and the tests call.

namespace UnityEngine;

public struct Vector2 { public float x, y; }

public struct Vector3 { public float x, y, z; }

public enum PlayMode { StopAll }

public static class Time { public static float time, deltaTime; }

public static class Mathf
{
    // A critically damped spring solved exactly over a frame: it never passes a still target.
    public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime)
    {
        float omega = 2 / smoothTime, t = Time.deltaTime, offset = current - target;
        float rate = currentVelocity + omega * offset, decay = MathF.Exp(-omega * t);
        currentVelocity = (currentVelocity - omega * rate * t) * decay;
        return target + (offset + rate * t) * decay;
    }
}

public class GameObject
{
    public readonly Transform transform;
    internal Animation animation;
    public bool activeSelf { get; private set; } = true;

    public GameObject() => transform = new Transform { gameObject = this };
    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        if (component is Animation added) animation = added;
        if (component is MonoBehaviour script)
        {
            PlayerLoop.scripts.Add(script);
            script.Invoke("Start", 0);
        }
        return component;
    }
}

public class Component
{
    internal GameObject gameObject;
    public Transform transform => gameObject.transform;
    public Animation animation => gameObject.animation;
}

public class Transform : Component { public Vector3 position { get; set; } }

public class AnimationState { public float speed = 1; }

public class Animation : Component
{
    readonly Dictionary<string, AnimationState> states = new();
    readonly HashSet<string> playing = new();

    public AnimationState this[string name] => states[name];
    public void AddClip(string name) => states[name] = new AnimationState();
    /// <summary>
    /// In this stub a clip never finishes: it stays playing until Stop or another Play, whereas
    /// Unity stops a non-looping clip at its end.
    /// </summary>
    public bool IsPlaying(string name) => playing.Contains(name);
    public void Stop(string name) => playing.Remove(name);
    public void Play(string name, PlayMode mode) { playing.Clear(); playing.Add(name); }
}

public class MonoBehaviour : Component
{
    internal readonly List<(float time, string method)> invoked = new();

    public void Invoke(string methodName, float time) => invoked.Add((Time.time + time, methodName));
    public static void print(object message) => Console.WriteLine(message);
    /// <summary>
    /// Only public methods are found, and a missing one is skipped. Unity also calls private Start,
    /// Update and invoked methods.
    /// </summary>
    internal void Call(string method) => GetType().GetMethod(method)?.Invoke(this, null);
}

public static class PlayerLoop
{
    internal static readonly List<MonoBehaviour> scripts = new();

    // One frame: the due invokes (a new script's Start first), then each Update.
    public static void RunFrame(float dt)
    {
        Time.deltaTime = dt;
        Time.time += dt;
        foreach (var script in scripts)
            foreach (var call in script.invoked.FindAll(due => due.time <= Time.time))
            {
                script.invoked.Remove(call);
                script.Call(call.method);
            }
        foreach (var script in scripts) script.Call("Update");
    }
}
