// A plain stand-in for the Unity engine, not Unity itself: only the types and members that the game's
// scripts call, under Unity's names, doing what the engine does for them. Frames, clicks and keys are
// the host's part, in Host.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityStandIn;

namespace UnityEngine
{
    public class GameObject
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;
        public string name;
        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            Host.objects.Add(this);
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; }
        public bool activeSelf => active;
        public bool CompareTag(string tag) => this.tag == tag;

        public void SetActive(bool value)
        {
            active = value;
            if (!value) Host.coroutines.RemoveAll(c => c.owner.gameObject == this); // Unity stops them
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public static GameObject Find(string name) => Host.objects.Find(o => o.active && o.name == name);
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(string methodName) =>
            StartCoroutine((IEnumerator)GetType().GetMethod(methodName, Host.Methods).Invoke(this, null));

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine(this, routine);
            coroutine.Step();
            return coroutine;
        }
    }

    /// <summary>A running routine: it resumes once the clock reaches the end of its WaitForSeconds, else the next frame.</summary>
    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        readonly IEnumerator routine;
        internal double resumeAt;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        internal void Step()
        {
            Host.coroutines.Remove(this);
            if (!routine.MoveNext()) return;
            // Any other yielded value, a nested Coroutine included, resumes on the next frame in
            // this stub; Unity waits for a yielded Coroutine to finish.
            resumeAt = Host.Clock + (routine.Current is WaitForSeconds wait ? wait.seconds : 0);
            Host.coroutines.Add(this);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class ScriptableObject { }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 zero => new Vector2(0, 0);
        public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out var value) && value;
    }

    /// <summary>No art is part of the project: a sprite is a blank placeholder.</summary>
    public class Sprite { }

    public class SpriteRenderer : Behaviour
    {
        public Sprite sprite { get; set; }
    }

    public class Collider2D : Behaviour { }

    public class Collision2D { }

    public enum KeyCode { LeftArrow, RightArrow }

    public static class Input
    {
        public static float GetAxis(string axisName) => Host.axes.TryGetValue(axisName, out var value) ? value : 0;
        public static bool GetKeyDown(KeyCode key) => Host.down.Contains(key);
        public static bool GetKeyUp(KeyCode key) => Host.up.Contains(key);
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live in memory only until Host.Reset; Unity saves PlayerPrefs between runs.
        /// </summary>
        public static float GetFloat(string key) => Host.prefs.TryGetValue(key, out var value) ? value : 0;
        public static void SetFloat(string key, float value) => Host.prefs[key] = value;
    }

    public static class Mathf
    {
        public static float Pow(float f, float p) => (float)Math.Pow(f, p);
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();
        public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        /// <summary>
        /// Only a flag is set and the run continues, whereas Unity closes the built player.
        /// </summary>
        public static void Quit() => Host.HasQuit = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>No scene content exists to load: the name is recorded and the open scene's objects are dropped.</summary>
        public static void LoadScene(string sceneName)
        {
            // The old objects go at once in this stub; Unity finishes the load in the next frame,
            // so the old scene still runs until then.
            Host.LoadedScene = sceneName;
            Host.objects.Clear();
            Host.coroutines.Clear();
        }
    }
}
