// Stand-in for Unity 4's runtime services (Application, Screen, Input, PlayerPrefs, Resources, Debug) and for the engine loop that drives them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public enum RuntimePlatform { LinuxPlayer, Android, IPhonePlayer }

    public enum KeyCode { Escape = 27 }

    // Host calls: what Unity itself does around the scripts. Only example/ and the tests use them.
    public static class Host
    {
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        public static bool quitted;
        internal static string pendingLevel;
        static bool backNext;

        public static IEnumerable<GameObject> objects
        {
            get { return GameObject.scene.Where(o => o.active); }
        }

        // A touch on the object: the press, then the release.
        public static void Press(GameObject target)
        {
            target.SendMessage("OnMouseDown");
            target.SendMessage("OnMouseUp");
        }

        public static void Back()
        {
            backNext = true;
        }

        // Destroys every object, builds the scene and starts its components at once.
        public static void Load(string name)
        {
            pendingLevel = null;
            if (!scenes.ContainsKey(name))
            {
                Console.Error.WriteLine("Level '" + name + "' couldn't be loaded: no such scene");
                return;
            }
            GameObject.scene.Clear();
            Application.loadedLevelName = name;
            scenes[name]();
            Each(StartOnce);
        }

        public static void Frame()
        {
            Input.back = backNext;
            backNext = false;
            Each(StartOnce);
            Each(c => c.Send("Update"));
            // Each coroutine resumes once per frame whatever it yielded, so a WaitForSeconds lasts
            // one frame. Unity honours the yielded instruction.
            Each(c => (c as MonoBehaviour)?.coroutines.RemoveAll(routine => !routine.MoveNext()));
            Each(c => c.Send("LateUpdate"));
            Input.back = false;
            if (pendingLevel != null)
            {
                Load(pendingLevel);
            }
        }

        static void StartOnce(Component component)
        {
            if (!component.started)
            {
                component.started = true;
                component.Send("Start");
            }
        }

        static void Each(Action<Component> action)
        {
            foreach (GameObject o in GameObject.scene.ToArray())
            {
                foreach (Component component in o.components.ToArray())
                {
                    if (o.active)
                    {
                        action(component);
                    }
                }
            }
        }
    }

    public static class Application
    {
        static string dataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "DressUp");

        /// <summary>
        /// Platform and, below, Screen.width and height are settable here so the command line can
        /// choose them. In Unity they are read-only and come from the device.
        /// </summary>
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static string loadedLevelName { get; internal set; }

        public static string persistentDataPath
        {
            get { return dataPath; }
            set { dataPath = value; PlayerPrefs.prefs = null; }
        }

        // The level loads at the end of the current frame.
        public static void LoadLevel(string name)
        {
            Host.pendingLevel = name;
        }

        public static void Quit()
        {
            PlayerPrefs.Save();
            Debug.Log("The game quits");
            Host.quitted = true;
        }

        /// <summary>
        /// This stub only logs the address, whereas Unity opens it in the system browser.
        /// </summary>
        public static void OpenURL(string url)
        {
            Debug.Log("Open URL " + url);
        }
    }

    public static class Screen
    {
        public static int width { get; set; } = 1080;
        public static int height { get; set; } = 1920;
    }

    public static class Input
    {
        internal static bool back;

        public static bool GetKeyDown(KeyCode key)
        {
            // Only Escape, raised through Host.Back, can be down. Every other key reads false,
            // whereas Unity reads the real keyboard.
            return key == KeyCode.Escape && back;
        }
    }

    // Kept in one file in persistentDataPath.
    public static class PlayerPrefs
    {
        internal static Dictionary<string, string> prefs;

        static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); }
        }

        static Dictionary<string, string> Prefs
        {
            get
            {
                if (prefs == null)
                {
                    prefs = File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) : new Dictionary<string, string>();
                }
                return prefs;
            }
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            string value;
            int number;
            return Prefs.TryGetValue(key, out value) && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Prefs[key] = value.ToString(CultureInfo.InvariantCulture);
        }

        public static string GetString(string key)
        {
            string value;
            return Prefs.TryGetValue(key, out value) ? value : "";
        }

        public static void SetString(string key, string value)
        {
            Prefs[key] = value;
        }

        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Prefs));
        }
    }

    public static class Resources
    {
        // Each PNG of Resources/<path> beside the program, sorted by file name, as a sprite named after its file.
        public static T[] LoadAll<T>(string path) where T : Sprite
        {
            // A missing folder makes Directory.GetFiles throw DirectoryNotFoundException, whereas
            // Unity's LoadAll returns an empty array.
            string[] files = Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources", path), "*.png");
            Array.Sort(files, StringComparer.Ordinal);
            return files.Select(file =>
            {
                Texture2D texture = new Texture2D(0, 0, TextureFormat.ARGB32, false);
                texture.LoadImage(File.ReadAllBytes(file));
                Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f), 100);
                sprite.name = Path.GetFileNameWithoutExtension(file);
                return (T)sprite;
            }).ToArray();
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
