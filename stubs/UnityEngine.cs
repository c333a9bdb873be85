// Stand-in for the Unity engine: what the scripts call, plus what a host needs to drive and read
// them (the key down this frame). It keeps state and prints; it decodes, draws and plays nothing.
using System;

namespace UnityEngine
{
    public class GameObject { public string tag = "Untagged"; }

    public class Component
    {
        public GameObject gameObject = new GameObject();
        public Renderer renderer = new Renderer();
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
    }

    public class MonoBehaviour : Component { }
    public class Collider : Component { }
    public class Renderer { public Material material = new Material(); }
    public class Material { public Texture mainTexture; }
    public class Texture { }

    public class MovieTexture : Texture
    {
        public bool loop;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Pause() { isPlaying = false; }
    }

    public enum KeyCode { None, E, Q }

    public static class Input
    {
        public static KeyCode keyDown;
        public static bool GetKeyDown(KeyCode key) { return keyDown == key; }
    }

    public class WaitForSeconds
    {
        public float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class Application
    {
        public static string loadedLevelName;
        public static void LoadLevel(string name) { loadedLevelName = name; Console.WriteLine("Loaded level " + name); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }
}
