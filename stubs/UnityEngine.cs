// Stand-in for the Unity engine (UnityEngine), not the engine itself: only the members that the
// game's scripts and the example call. Objects live in one scene in memory, nothing is rendered,
// and PlayerPrefs are kept in memory for the run.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();

        public string name;
        bool destroyed;

        /// <summary>
        /// Only this bool test treats a destroyed object as gone. == is not overloaded here, so a
        /// destroyed object compared with null gives false, unlike Unity, where it equals null.
        /// </summary>
        public static implicit operator bool(Object obj)
        {
            return (object)obj != null && !obj.destroyed;
        }

        public static GameObject Find(string name)
        {
            return scene.FirstOrDefault(gameObject => gameObject.activeSelf && gameObject.name == name);
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            // Filters on each object's own active flag. Unity also skips an object whose parent is
            // inactive.
            return scene.Where(gameObject => gameObject.activeSelf)
                .SelectMany(gameObject => gameObject.components.Prepend<Object>(gameObject)).OfType<T>().ToArray();
        }

        /// <summary>
        /// Copies a prefab as the engine does: the copy is named "name(Clone)", holds copies of the
        /// child objects and components, and references among them point at the copies.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            var copies = new Dictionary<Object, Object>();
            // Only a GameObject can be copied here. Unity's Instantiate also accepts a component
            // and copies its game object.
            var copy = Copy(original as GameObject, copies);
            copy.name = original.name + "(Clone)";
            foreach (var component in copies.Values.OfType<Component>().ToList())
            {
                for (var type = component.GetType(); type != typeof(Component); type = type.BaseType)
                {
                    foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (field.GetValue(component) is Object reference && copies.TryGetValue(reference, out var referenceCopy))
                        {
                            field.SetValue(component, referenceCopy);
                        }
                    }
                }
            }
            foreach (var component in copies.Values.OfType<Component>())
            {
                // Awake runs on every copied component, even one on an inactive object. Unity runs
                // it only once the object is active.
                GameObject.Awake(component);
            }
            return copy as T;
        }

        static GameObject Copy(GameObject original, Dictionary<Object, Object> copies)
        {
            var copy = new GameObject(original.name);
            copy.SetActive(original.activeSelf);
            copies[original] = copy;
            copies[original.transform] = copy.transform;
            foreach (var component in original.components)
            {
                var componentCopy = (Component)component.MemberwiseClone();
                componentCopy.gameObject = copy;
                copy.components.Add(componentCopy);
                copies[component] = componentCopy;
            }
            foreach (var child in original.transform.children)
            {
                Copy(child.gameObject, copies).transform.SetParent(copy.transform);
            }
            return copy;
        }

        /// <summary>
        /// Destroys at once, whereas Unity defers Destroy to the end of the current frame.
        /// </summary>
        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject gameObject)
            {
                scene.Remove(gameObject);
                foreach (var component in gameObject.components)
                {
                    component.destroyed = true;
                }
                foreach (var child in gameObject.transform.children)
                {
                    Destroy(child.gameObject);
                }
            }
        }

        /// <summary>
        /// No other scene is ever loaded here, so every object already lives until it is destroyed.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public Transform transform;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            scene.Add(this);
        }

        /// <summary>
        /// Adds the component and runs its Awake, as the engine does.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            Awake(component);
            return component;
        }

        internal static void Awake(Component component)
        {
            component.GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parent;

        public void SetParent(Transform parent)
        {
            this.parent?.children.Remove(this);
            this.parent = parent;
            parent?.children.Add(this);
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        public static void print(object message)
        {
            Debug.Log(message);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            System.Console.Error.WriteLine(message);
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return ints.TryGetValue(key, out var value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = "";
    }

    public class Button : MonoBehaviour
    {
    }
}
