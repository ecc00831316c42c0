// A plain stand-in for the Unity engine, which these machines lack and which is not rebuilt. It holds
// only the engine members that src/*.cs and the example call. Objects are flat (no parent/child
// hierarchy) and there is no frame loop: the example plays the engine's part and calls Start.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        // Every object of the open scene, in the order it was made.
        private static readonly List<GameObject> open = new List<GameObject>();
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        private bool active = true;
        public string name;
        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            open.Add(this);
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        // Find and FindGameObjectsWithTag see only active objects, as the engine's do.
        public static GameObject Find(string name)
        {
            return open.FirstOrDefault(o => o.active && o.name == name);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return open.Where(o => o.active && o.tag == tag).ToArray();
        }

        internal static void DestroyAll()
        {
            open.Clear();
        }
    }

    public static class Random
    {
        // The upper bound is excluded, as with the engine's int overload.
        public static int Range(int min, int max)
        {
            return System.Random.Shared.Next(min, max);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }

    public class Button : MonoBehaviour
    {
        public bool interactable = true;
        // The one click listener, wired as the editor's OnClick list would be.
        public Action onClick;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The build's scene list: each name with the code that lays that scene out.
        public static readonly Dictionary<string, Action> scenesInBuild = new Dictionary<string, Action>();

        // A listed name replaces every open object by that scene's; an unlisted one changes nothing.
        public static void LoadScene(string sceneName)
        {
            if (!scenesInBuild.TryGetValue(sceneName, out Action layOut))
            {
                Console.Error.WriteLine($"Scene '{sceneName}' is not in the build's scene list; nothing changed.");
                return;
            }
            GameObject.DestroyAll();
            layOut();
        }
    }
}
