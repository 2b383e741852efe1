// Stand-in for Unity's RectOffset (UnityEngine): padding on four sides.
using System;

namespace UnityEngine
{
    [Serializable]
    public class RectOffset
    {
        public int left;
        public int right;
        public int top;
        public int bottom;

        public RectOffset() { }
    }
}
