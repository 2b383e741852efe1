// Stands in for the Unity particle prefabs the games show (UIManager.ShowParticle3D): blank objects, as the particles are only looks.
using UnityEngine;

public static class ParticlePrefabs
{
    [Prefab("Particle/Prefab/boomstar")]
    static GameObject Boomstar() { return new GameObject("boomstar"); }

    [Prefab("Particle/Prefab/boommagic")]
    static GameObject Boommagic() { return new GameObject("boommagic"); }

    [Prefab("Particle/Prefab/Sparkleyellow")]
    static GameObject Sparkleyellow() { return new GameObject("Sparkleyellow"); }

    [Prefab("Particle/Prefab/SparkleyellowFullScreen")]
    static GameObject SparkleyellowFullScreen() { return new GameObject("SparkleyellowFullScreen"); }

    [Prefab("Particle/starPartical/kolaStar/prefab/star_yellow")]
    static GameObject StarYellow() { return new GameObject("star_yellow"); }

    [Prefab("kolaStar/prefab/star_red")]
    static GameObject StarRed() { return new GameObject("star_red"); }
}
