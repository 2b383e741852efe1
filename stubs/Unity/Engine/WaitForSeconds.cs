// Stand-in for Unity's WaitForSeconds (UnityEngine): a coroutine resumes once game time has moved on this far.
namespace UnityEngine
{
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
}
