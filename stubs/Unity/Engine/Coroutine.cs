// Stand-in for Unity's Coroutine (UnityEngine): a running coroutine (a stack of nested IEnumerators and what it waits for).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        internal object wait;
        internal float resumeTime;
        internal int resumeFrame;
    }
}
