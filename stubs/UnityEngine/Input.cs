// Stand-in for UnityEngine.Input: there is no device; the host sets the mouse and the touches
// (SetMousePosition, SetMouseButton, SetTouches) between frames, and the game reads
// them as it would read the device. A button pressed or released by the host reads as "down"/"up"
// during the next frame only.
using System;

namespace UnityEngine
{
    public static class Input
    {
        private static readonly bool[] buttons = new bool[3];
        private static readonly int[] downFrame = { -1, -1, -1 };
        private static readonly int[] upFrame = { -1, -1, -1 };
        private static Touch[] touchList = Array.Empty<Touch>();
        private static Vector2 scroll;
        private static int scrollFrame = -1;

        public static Vector3 mousePosition { get; private set; }

        public static Vector2 mouseScrollDelta => scrollFrame == Time.frameCount ? scroll : Vector2.zero;

        public static int touchCount => touchList.Length;

        public static Touch GetTouch(int index) => touchList[index];

        public static bool GetMouseButton(int button) => buttons[button];

        public static bool GetMouseButtonDown(int button) => downFrame[button] == Time.frameCount;

        public static bool GetMouseButtonUp(int button) => upFrame[button] == Time.frameCount;

        public static void SetMousePosition(Vector3 position) => mousePosition = position;

        public static void SetMouseButton(int button, bool pressed)
        {
            if (buttons[button] == pressed) return;
            buttons[button] = pressed;
            if (pressed) downFrame[button] = Time.frameCount + 1;
            else upFrame[button] = Time.frameCount + 1;
        }

        public static void SetTouches(params Touch[] value) => touchList = value ?? Array.Empty<Touch>();

        private static readonly System.Collections.Generic.Dictionary<KeyCode, int> keyDownFrame = new System.Collections.Generic.Dictionary<KeyCode, int>();
        private static readonly System.Collections.Generic.HashSet<KeyCode> keysHeld = new System.Collections.Generic.HashSet<KeyCode>();

        public static bool GetKey(KeyCode key) => keysHeld.Contains(key);

        public static bool GetKeyDown(KeyCode key) => keyDownFrame.TryGetValue(key, out int frame) && frame == Time.frameCount;
    }
}
