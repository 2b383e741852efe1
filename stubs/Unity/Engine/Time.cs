// Stand-in for Unity's Time (UnityEngine): a fixed 1/30 s frame and the game time at the frame's start.
namespace UnityEngine
{
    public static class Time
    {
        public const float deltaTime = 1f / 30;

        public static float time { get; internal set; }
    }
}
