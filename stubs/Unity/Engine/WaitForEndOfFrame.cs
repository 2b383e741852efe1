// Stand-in for Unity's WaitForEndOfFrame (UnityEngine): a coroutine resumes at the end of the current frame.
namespace UnityEngine
{
    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }
}
