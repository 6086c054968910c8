// A plain stand-in for the Unity engine's own loop: the host's part that a player and the engine play,
// frames on a simulated clock, clicks, 2D triggers and collisions, keys and axes, and what the scripts
// leave behind (the scene loaded, a quit). These names are the stand-in's own, not Unity's.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityStandIn
{
    public static class Host
    {
        /// <summary>Simulated seconds that one frame takes.</summary>
        public const double FrameTime = 0.02;
        internal const BindingFlags Methods = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly Dictionary<string, float> prefs = new Dictionary<string, float>();
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>(), released = new HashSet<KeyCode>();
        static long frames;

        /// <summary>Seconds on the simulated clock.</summary>
        public static double Clock => frames * FrameTime;
        /// <summary>The name last passed to SceneManager.LoadScene, or null.</summary>
        public static string LoadedScene { get; internal set; }
        /// <summary>Whether Application.Quit was called.</summary>
        public static bool HasQuit { get; internal set; }

        /// <summary>Empties the world, the clock, input and PlayerPrefs for a new run.</summary>
        public static void Reset()
        {
            objects.Clear();
            coroutines.Clear();
            prefs.Clear();
            axes.Clear();
            pressed.Clear();
            released.Clear();
            down.Clear();
            up.Clear();
            frames = 0;
            LoadedScene = null;
            HasQuit = false;
        }

        /// <summary>One frame: Start where due, FixedUpdate, Update; then the clock moves on and due coroutines resume.</summary>
        public static void Frame()
        {
            Take(pressed, down);
            Take(released, up);
            foreach (var behaviour in Live().Where(b => !b.started))
            {
                behaviour.started = true;
                Send(behaviour, "Start");
            }
            foreach (var behaviour in Live().Where(b => b.started)) Send(behaviour, "FixedUpdate");
            foreach (var behaviour in Live().Where(b => b.started)) Send(behaviour, "Update");
            frames++;
            foreach (var coroutine in coroutines.ToArray())
                if (coroutines.Contains(coroutine) && coroutine.resumeAt <= Clock + 1e-6) coroutine.Step();
        }

        /// <summary>Runs frames for the given simulated seconds.</summary>
        public static void Run(double seconds)
        {
            for (long n = (long)Math.Round(seconds / FrameTime); n > 0; n--) Frame();
        }

        /// <summary>A mouse click on an active object: OnMouseDown of its behaviours, then OnPointerClick of those that handle it.</summary>
        public static void Click(GameObject target)
        {
            if (!target.activeSelf || !objects.Contains(target)) return;
            SendAll(target, "OnMouseDown");
            foreach (var handler in target.components.OfType<IPointerClickHandler>().ToArray()) handler.OnPointerClick(new PointerEventData());
        }

        /// <summary>Another object's 2D collider enters the target's trigger.</summary>
        public static void Trigger(GameObject target, Collider2D other) => SendAll(target, "OnTriggerEnter2D", other);

        /// <summary>Another object collides with the target in 2D.</summary>
        public static void Collide(GameObject target) => SendAll(target, "OnCollisionEnter2D", new Collision2D());

        /// <summary>A key pressed now is seen by Input.GetKeyDown during the next frame only.</summary>
        public static void Press(KeyCode key) => pressed.Add(key);

        /// <summary>A key released now is seen by Input.GetKeyUp during the next frame only.</summary>
        public static void Release(KeyCode key) => released.Add(key);

        /// <summary>The value that Input.GetAxis returns for the axis from now on.</summary>
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;

        static void Take(HashSet<KeyCode> from, HashSet<KeyCode> into)
        {
            into.Clear();
            into.UnionWith(from);
            from.Clear();
        }

        static IEnumerable<MonoBehaviour> Live() =>
            objects.ToArray().SelectMany(o => o.components.OfType<MonoBehaviour>().ToArray())
                .Where(b => b.enabled && b.gameObject.activeSelf && objects.Contains(b.gameObject));

        static void SendAll(GameObject target, string message, params object[] arguments)
        {
            foreach (var behaviour in target.components.OfType<MonoBehaviour>().ToArray()) Send(behaviour, message, arguments);
        }

        static void Send(MonoBehaviour behaviour, string message, params object[] arguments)
        {
            var method = behaviour.GetType().GetMethod(message, Methods);
            if (method != null && method.GetParameters().Length == arguments.Length)
                method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, arguments, null);
        }
    }
}
