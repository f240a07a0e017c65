// Stand-in for the Unity engine: the members the scripts call, with no scenes and nothing drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public class Object
    {
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        {
            var kaynak = original as GameObject;
            var kopya = new GameObject();
            kopya.SetActive(kaynak.activeSelf);
            foreach (var c in kaynak.scripts) { var k = (Component)c.MemberwiseClone(); k.gameObject = kopya; kopya.scripts.Add(k); }
            kopya.transform.SetParent(parent);
            return kopya as T;
        }
        /// <summary>
        /// This stub only detaches the object from its parent and keeps it alive, unlike Unity,
        /// which destroys it.
        /// </summary>
        public static void Destroy(Object o) => (o as GameObject).transform.SetParent(null);
        public static void DontDestroyOnLoad(Object o) { }
    }

    public class GameObject : Object
    {
        internal List<Component> scripts = new();
        public GameObject() => transform = new Transform { gameObject = this };
        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;
        public void SetActive(bool value) => activeSelf = value;
        public T GetComponent<T>() => scripts.OfType<T>().FirstOrDefault();
        public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; scripts.Add(c); return c; }
        public void SendMessage(string name)
        {
            // A component without the method is skipped silently here, unlike Unity, which logs an
            // error when no receiver is found.
            foreach (var c in scripts) c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }
    public class Canvas : Component { }

    public class Transform : Component, IEnumerable
    {
        Transform parent;
        readonly List<Transform> children = new();
        public int childCount => children.Count;
        public Transform GetChild(int i) => children[i];
        public void SetParent(Transform p) { parent?.children.Remove(this); parent = p; p?.children.Add(this); }
        public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();
    }

    public struct Vector3 { public static Vector3 zero; }
    public struct Quaternion { public static Quaternion identity; }
    public class TextAsset : Object { public string text; }
    /// <summary>
    /// Time.time is a settable field here, and the scene sets it each frame; in Unity it is
    /// read-only.
    /// </summary>
    public static class Time { public static float time; }
    public static class Application { public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url); }

    public static class Resources
    {
        public static Object Load(string name) =>
            new TextAsset { text = File.ReadAllText(Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources"), name + ".*")[0]) };
    }

    public static class JsonUtility
    {
        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true });
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager { public static void LoadScene(string name) => Console.WriteLine("LoadScene " + name); }
}

namespace UnityEngine.UI
{
    public class Text : Component { public string text; }
}
