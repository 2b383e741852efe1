// Stand-in for Unity's LayerMask (UnityEngine): layer names to numbers (Default 0, UI 5, Pole 8, other names a fixed number on first use).
using System.Collections.Generic;

namespace UnityEngine
{
    public struct LayerMask
    {
        static Dictionary<string, int> layers = new Dictionary<string, int> { { "Default", 0 }, { "TransparentFX", 1 }, { "Ignore Raycast", 2 }, { "Water", 4 }, { "UI", 5 }, { "Pole", 8 } };

        public static int NameToLayer(string name)
        {
            int l;
            if (!layers.TryGetValue(name, out l)) layers[name] = l = layers.Count + 3;
            return l;
        }
    }
}
