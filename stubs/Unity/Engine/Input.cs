// Stand-in for Unity's Input (UnityEngine): the mouse as the player drives it (button 0 only).
namespace UnityEngine
{
    public static class Input
    {
        internal static bool down;
        internal static bool up;
        internal static bool held;

        public static Vector3 mousePosition { get; internal set; }

        public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
        public static bool GetMouseButton(int button) { return button == 0 && held; }

        internal static void Clear()
        {
            down = up = held = false;
            mousePosition = Vector3.zero;
        }
    }
}
