// Stand-in for the Unity engine: the application, time, log, sound, download and art types the
// scripts use.
using System;
using System.IO;
using System.Net.Http;
using System.Text;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        LinuxEditor,
        Android,
        IPhonePlayer
    }

    public static class Application
    {
        private static string dataPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DefaultCompany", "juego");

        /// <summary>
        /// Unity's isEditor and platform are read-only, but in this stub both can be set.
        /// </summary>
        public static bool isEditor { get; set; } = true;
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxEditor;
        public static string loadedLevelName { get; internal set; }

        // Scenes are numbered in the order they were first loaded.
        public static int loadedLevel
        {
            get { return Driver.scenes.IndexOf(loadedLevelName); }
        }

        public static string persistentDataPath
        {
            get
            {
                Directory.CreateDirectory(dataPath);
                return dataPath;
            }
            // Unity's persistentDataPath has no setter, but this stub lets it be pointed at
            // another folder, and its getter creates that folder on every read.
            set { dataPath = value; }
        }

        // Takes effect at the end of the current frame.
        public static void LoadLevel(string name)
        {
            Driver.pendingLoad = name;
        }

        public static void LoadLevel(int index)
        {
            LoadLevel(Driver.scenes[index]);
        }

        public static void Quit()
        {
            Driver.quit = true;
        }

        public static void OpenURL(string url)
        {
            // This stub only logs the address, while Unity's OpenURL hands it to the system to
            // open.
            Debug.Log("OpenURL " + url);
        }
    }

    public static class Time
    {
        public static float deltaTime;
        public static float timeScale = 1f;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
        }
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    // A real HTTP GET, done by the time the coroutine that yields it resumes.
    public class WWW
    {
        private static readonly HttpClient client = new HttpClient();
        private readonly byte[] bytes = new byte[0];
        private readonly string url;

        public WWW(string url)
        {
            this.url = url;
            try
            {
                using (HttpResponseMessage response = client.Send(new HttpRequestMessage(HttpMethod.Get, url)))
                using (MemoryStream body = new MemoryStream())
                {
                    response.Content.ReadAsStream().CopyTo(body);
                    bytes = body.ToArray();
                    if (!response.IsSuccessStatusCode)
                    {
                        error = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }

        public string error { get; private set; }

        public string text
        {
            get { return Encoding.UTF8.GetString(bytes); }
        }

        // Width and height are read from the PNG's header.
        public Texture2D texture
        {
            get
            {
                int width = bytes.Length >= 24 ? ReadInt(16) : 0;
                int height = bytes.Length >= 24 ? ReadInt(20) : 0;
                // No pixels are decoded here, unlike Unity, which loads the image data into the
                // texture.
                Texture2D texture = new Texture2D(width, height);
                texture.name = Path.GetFileName(url);
                return texture;
            }
        }

        private int ReadInt(int offset)
        {
            return bytes[offset] << 24 | bytes[offset + 1] << 16 | bytes[offset + 2] << 8 | bytes[offset + 3];
        }
    }

    public class Texture2D : Object
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public int width { get; private set; }
        public int height { get; private set; }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            // The rect, pivot and pixelsPerUnit arguments are ignored in this stub, while Unity
            // builds the sprite from them.
            Sprite sprite = new Sprite();
            sprite.texture = texture;
            sprite.name = texture.name;
            return sprite;
        }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public static Color black
        {
            get { return new Color { a = 1f }; }
        }
    }
}
