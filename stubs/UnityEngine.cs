// A stand-in for Unity's engine module (UnityEngine), not Unity itself: only the members that src/
// and example/ call, written from those callers. There is no renderer and no sound: an audio
// source prints what it plays, and Frames (the stand-in's own, not Unity's API) runs the frames.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Takes a GameObject and its children out of the frames. Null is accepted.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject)
            {
                Frames.Remove(gameObject);
            }
        }

        /// <summary>
        /// Copies a GameObject with its children and components. The serialized fields are copied
        /// as they are, and those that point into the copied objects point at the copies, as
        /// Unity's Instantiate does. The copy is inactive if the original is.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
            GameObject copy = Copy((GameObject)(Object)original, null, copies);
            foreach (Component component in copies.Values.OfType<Component>())
            {
                foreach (FieldInfo field in SerializedFields(component.GetType()))
                {
                    if (field.GetValue(component) is Object value && copies.TryGetValue(value, out Object mapped))
                    {
                        field.SetValue(component, mapped);
                    }
                }
            }
            return (T)(Object)copy;
        }

        /// <summary>
        /// The first component of type T on an object active in the hierarchy, or null.
        /// </summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            return Frames.Active<T>().FirstOrDefault();
        }

        private static GameObject Copy(GameObject original, Transform parent, Dictionary<Object, Object> copies)
        {
            GameObject copy = new GameObject(parent == null ? original.name + "(Clone)" : original.name, original.activeSelf);
            copy.transform.parent = parent;
            copies[original] = copy;
            copies[original.transform] = copy.transform;
            foreach (Component component in original.Components.Where(c => !(c is Transform)))
            {
                Component added = copy.AddComponent(component.GetType());
                foreach (FieldInfo field in SerializedFields(component.GetType()))
                {
                    field.SetValue(added, field.GetValue(component));
                }
                copies[component] = added;
            }
            foreach (Transform child in original.transform.Children.ToList())
            {
                Copy(child.gameObject, copy.transform, copies);
            }
            return copy;
        }

        private static IEnumerable<FieldInfo> SerializedFields(Type type)
        {
            for (; type != null; type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.IsPublic || field.IsDefined(typeof(SerializeField)))
                    {
                        yield return field;
                    }
                }
            }
        }
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();
        private bool active;

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool active)
        {
            this.name = name;
            this.active = active;
            transform = AddComponent<Transform>();
            Frames.Add(this);
        }

        public Transform transform { get; }
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        internal IReadOnlyList<Component> Components => components;

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        internal Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// As in Unity, an object that becomes active in the hierarchy gets Awake at once, with its
        /// children, if it has not had it; Start waits for the next frame.
        /// </summary>
        public void SetActive(bool value)
        {
            bool was = activeInHierarchy;
            active = value;
            if (!was && activeInHierarchy)
            {
                Frames.Awake(this);
            }
        }

        /// <summary>
        /// Calls the named method, whatever its access, on every script of an active object.
        /// </summary>
        public void SendMessage(string methodName)
        {
            if (activeInHierarchy)
            {
                foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
                {
                    Frames.Call(behaviour, methodName);
                }
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        private Transform parentTransform;
        internal readonly List<Transform> Children = new List<Transform>();

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                parentTransform?.Children.Remove(this);
                parentTransform = value;
                value?.Children.Add(this);
            }
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool Awoken;
        internal bool Started;
    }

    /// <summary>
    /// The stand-in's own frame runner, not Unity's API. Each frame: Awake once for every script of
    /// every object active in the hierarchy that has not had it, then Start once, then Update, by
    /// Unity's method names, private ones included. Inactive and destroyed objects get no calls.
    /// </summary>
    public static class Frames
    {
        private static readonly List<GameObject> objects = new List<GameObject>();

        /// <summary>
        /// Forgets every object, as loading a new scene does.
        /// </summary>
        public static void Clear()
        {
            objects.Clear();
        }

        public static void Run()
        {
            foreach (MonoBehaviour behaviour in Active<MonoBehaviour>())
            {
                Awake(behaviour);
            }
            foreach (MonoBehaviour behaviour in Active<MonoBehaviour>().Where(b => b.Awoken && !b.Started))
            {
                behaviour.Started = true;
                Call(behaviour, "Start");
            }
            foreach (MonoBehaviour behaviour in Active<MonoBehaviour>())
            {
                Call(behaviour, "Update");
            }
        }

        internal static void Add(GameObject gameObject)
        {
            objects.Add(gameObject);
        }

        internal static void Remove(GameObject gameObject)
        {
            objects.Remove(gameObject);
            foreach (Transform child in gameObject.transform.Children)
            {
                Remove(child.gameObject);
            }
        }

        internal static List<T> Active<T>()
        {
            return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.Components.OfType<T>()).ToList();
        }

        internal static void Awake(GameObject gameObject)
        {
            foreach (MonoBehaviour behaviour in gameObject.Components.OfType<MonoBehaviour>().ToList())
            {
                Awake(behaviour);
            }
            foreach (Transform child in gameObject.transform.Children.ToList())
            {
                if (child.gameObject.activeSelf)
                {
                    Awake(child.gameObject);
                }
            }
        }

        private static void Awake(MonoBehaviour behaviour)
        {
            if (!behaviour.Awoken)
            {
                behaviour.Awoken = true;
                Call(behaviour, "Awake");
            }
        }

        /// <summary>
        /// Calls a script's method by name, unless its object has been deactivated or destroyed
        /// since the frame began.
        /// </summary>
        internal static void Call(MonoBehaviour behaviour, string methodName)
        {
            if (!behaviour.gameObject.activeInHierarchy || !objects.Contains(behaviour.gameObject))
            {
                return;
            }
            for (Type type = behaviour.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
                if (method != null)
                {
                    method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        /// <summary>
        /// A whole number from minInclusive up to, but not including, maxExclusive.
        /// </summary>
        public static int Range(int minInclusive, int maxExclusive)
        {
            return random.Next(minInclusive, maxExclusive);
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color yellow => new Color(1f, 0.92f, 0.016f, 1f);

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
        }
    }

    public class AudioClip : Object
    {
    }

    /// <summary>
    /// Plays nothing: it prints the clip that it plays and when it stops.
    /// </summary>
    public class AudioSource : Behaviour
    {
        public void Stop()
        {
            Debug.Log(gameObject.name + ": stop");
        }

        public void PlayOneShot(AudioClip clip)
        {
            Debug.Log(gameObject.name + ": play " + clip.name);
        }
    }
}
