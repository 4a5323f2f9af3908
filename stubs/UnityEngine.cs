// Stand-in for the game engine's library (UnityEngine), which is a host and is not rebuilt here: only the
// members that the scripts of src/ call. Whatever plays the engine's part sets the input of each frame and
// acts on the scene load or the quit that a script asks for.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
    }

    public class Transform
    {
        public Vector3 position { get; set; }
    }

    public class Component
    {
        public Transform transform { get; } = new Transform();
    }

    public class MonoBehaviour : Component
    {
    }

    public enum KeyCode
    {
        L,
        O,
        Q,
    }

    public static class Input
    {
        // The buttons held and the keys pressed in the current frame.
        public static readonly HashSet<string> Buttons = new HashSet<string>();
        public static readonly HashSet<KeyCode> KeysDown = new HashSet<KeyCode>();

        public static bool GetButton(string buttonName) => Buttons.Contains(buttonName);

        public static bool GetKeyDown(KeyCode key) => KeysDown.Contains(key);
    }

    public static class Application
    {
        // The scene that a script asked for, null when none, and whether a script asked to quit.
        public static string RequestedLevel;
        public static bool QuitRequested;

        public static void LoadLevel(string name) => RequestedLevel = name;

        public static void Quit() => QuitRequested = true;
    }
}
