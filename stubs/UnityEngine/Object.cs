// Stand-in for the Unity engine, not Unity: the scene's objects, their scripts and the player's frame loop.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();

        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).kept = true;
        }

        public static void Destroy(Object obj)
        {
            scene.Remove((GameObject)obj);
        }

        /// <summary>Live components, oldest first.</summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return scene.SelectMany(o => o.components).OfType<T>().ToArray();
        }
    }

    public class GameObject : Object
    {
        internal readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        internal bool kept;

        public GameObject(string name)
        {
            scene.Add(this);
        }

        /// <summary>Wakes the component at once; it starts at the next frame.</summary>
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            component.Send("Awake");
            Player.toStart.Add(component);
            return component;
        }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject { get; internal set; }

        internal bool alive => scene.Contains(gameObject);

        internal void Send(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }

        /// <summary>Runs the routine to its first yield now, then one step more each frame.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                Player.routines.Add((this, routine));
            }
        }

        public void Invoke(string methodName, float time)
        {
            Player.invokes.Add((this, methodName, Player.time + time));
        }
    }

    /// <summary>The player's loop, driven by the caller a frame at a time.</summary>
    public static class Player
    {
        internal static readonly List<MonoBehaviour> toStart = new List<MonoBehaviour>();
        internal static readonly List<(MonoBehaviour owner, IEnumerator routine)> routines = new List<(MonoBehaviour, IEnumerator)>();
        internal static readonly List<(MonoBehaviour owner, string methodName, float due)> invokes = new List<(MonoBehaviour, string, float)>();
        internal static float time;

        public static void Frame(float deltaTime)
        {
            time += deltaTime;
            var stepping = routines.ToList();
            foreach (var component in toStart.ToList())
            {
                toStart.Remove(component);
                if (component.alive) component.Send("Start");
            }
            foreach (var step in stepping)
            {
                if (!step.owner.alive || !step.routine.MoveNext()) routines.Remove(step);
            }
            foreach (var call in invokes.Where(i => i.due <= time).ToList())
            {
                invokes.Remove(call);
                if (call.owner.alive) call.owner.Send(call.methodName);
            }
        }

        /// <summary>Empties the scene and the engine's state, as a new start of the game.</summary>
        public static void Reset()
        {
            Object.scene.Clear();
            toStart.Clear();
            routines.Clear();
            invokes.Clear();
            time = 0;
            PlayerPrefs.DeleteAll();
            Application.platform = RuntimePlatform.Android;
            AndroidJavaObject.calls.Clear();
        }
    }
}
