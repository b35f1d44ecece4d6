// Stand-in for the Unity engine: only what the scripts and example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
    public struct Vector3 { public float x, y, z; }

    public struct Quaternion { public static Quaternion identity; }

    public class Transform { public Vector3 position; }

    public class RequireComponent : Attribute { public RequireComponent(Type type) { } }

    public class Object {
        public static implicit operator bool(Object o) { return o != null; }

        // Spawns a new object at the position with a new component of each type the original holds.
        public static Object Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
            GameObject obj = new GameObject();
            obj.transform.position = position;
            foreach (MonoBehaviour c in original.components) obj.AddComponent(c.GetType());
            return obj;
        }
    }

    public class GameObject : Object {
        static List<GameObject> all = new List<GameObject>();
        public List<MonoBehaviour> components = new List<MonoBehaviour>();
        public Transform transform = new Transform();

        public GameObject() { all.Add(this); }

        // Attaches the component and calls its Start at once.
        public MonoBehaviour AddComponent(Type type) {
            MonoBehaviour c = (MonoBehaviour)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            type.GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null);
            return c;
        }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

        public static T[] FindObjectsOfType<T>() { return all.SelectMany(g => g.components.OfType<T>()).ToArray(); }
    }

    public class MonoBehaviour : Object {
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
    }

    public class Network {
        public static bool isClient, isServer;

        // No peers here: only this machine's copy is made.
        public static Object Instantiate(GameObject prefab, Vector3 position, Quaternion rotation, int group) {
            return Object.Instantiate(prefab, position, rotation);
        }
    }
}
