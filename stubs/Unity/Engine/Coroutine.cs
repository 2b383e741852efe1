// Stand-in for Unity's Coroutine (UnityEngine): a running coroutine (its IEnumerator and what it waits for).
using System.Collections;

namespace UnityEngine
{
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal bool done;
        internal object wait;
        internal float resumeTime;
        internal int resumeFrame;
    }
}
