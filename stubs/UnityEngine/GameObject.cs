// Stand-in for Unity 4's object model (UnityEngine.GameObject, Component, MonoBehaviour and the built-in components).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        internal static List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;
        public string name;
        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; private set; }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }

        public T AddComponent<T>() where T : Component, new()
        {
            // Awake and OnEnable are never sent by this stub, and Start waits for Host. Unity
            // calls Awake during AddComponent.
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return scene.Where(o => o.active && o.tag == tag).ToArray();
        }

        public static GameObject Find(string name)
        {
            return scene.FirstOrDefault(o => o.active && o.name == name);
        }

        /// <summary>
        /// A message that no component handles is silently ignored here. Unity's default
        /// SendMessage logs a "has no receiver" error.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (Component component in components.ToArray())
            {
                component.Send(methodName);
            }
        }
    }

    public class Component
    {
        internal bool started;
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }

        // Messages are looked up on the component's own type, private or public, as Unity does.
        internal object Send(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return method == null ? null : method.Invoke(this, null);
        }
    }

    public class MonoBehaviour : Component
    {
        internal readonly List<IEnumerator> coroutines = new List<IEnumerator>();
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }

        // Runs up to the first yield now; each yield resumes on the next frame.
        public void StartCoroutine(string methodName)
        {
            IEnumerator routine = (IEnumerator)Send(methodName);
            if (routine.MoveNext())
            {
                coroutines.Add(routine);
            }
        }
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
    }

    public class Renderer : Component
    {
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
    }

    public class AudioSource : Component
    {
        public bool mute { get; set; }
        public bool isPlaying { get; private set; }

        /// <summary>
        /// Once set, isPlaying stays true, since nothing clears it. In Unity it turns false when
        /// the clip ends.
        /// </summary>
        public void Play()
        {
            isPlaying = true;
            Debug.Log(gameObject.name + " plays");
        }
    }

    public class Camera : Component
    {
        public float orthographicSize { get; set; } = 5;
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public RenderTexture targetTexture { get; set; }

        public static Camera main
        {
            get { return GameObject.FindGameObjectsWithTag("MainCamera").Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
        }

        // There is no renderer: nothing is drawn.
        public void Render()
        {
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            float width = rect.width * Screen.width;
            float height = rect.height * Screen.height;
            Vector3 center = transform.position;
            return new Vector3(
                rect.x * Screen.width + (1 + (position.x - center.x) / (orthographicSize * width / height)) * width / 2,
                rect.y * Screen.height + (1 + (position.y - center.y) / orthographicSize) * height / 2,
                position.z - center.z);
        }
    }
}
