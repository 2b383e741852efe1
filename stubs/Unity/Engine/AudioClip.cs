// Stand-in for Unity's AudioClip (UnityEngine): a named sound whose length comes from its WAV header.
using System;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; private set; }

        internal static AudioClip FromWav(string name, byte[] d)
        {
            int rate = 0, pos = 12;
            float length = 0;
            while (pos + 8 <= d.Length)
            {
                string id = System.Text.Encoding.ASCII.GetString(d, pos, 4);
                int size = BitConverter.ToInt32(d, pos + 4);
                if (size < 0) break;
                if (id == "fmt ") rate = BitConverter.ToInt32(d, pos + 16);
                if (id == "data" && rate > 0) length = (float)Math.Min(size, d.Length - pos - 8) / rate;
                pos += 8 + size + (size & 1);
            }
            return new AudioClip { name = name, length = length };
        }
    }
}
