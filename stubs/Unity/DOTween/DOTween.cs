// Stand-in for DOTween's DOTween class: keeps the running tweens; the engine's PlayerLoop calls Tick each frame and KillAll on Reset.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        static readonly List<Tween> tweens = new List<Tween>();

        public static Sequence Sequence()
        {
            return Add(new Sequence());
        }

        internal static T Add<T>(T t) where T : Tween
        {
            tweens.Add(t);
            return t;
        }

        internal static void Nest(Tween t)
        {
            t.nested = true;
            tweens.Remove(t);
        }

        public static int Kill(object target, bool complete = false)
        {
            int n = 0;
            foreach (Tween t in tweens.ToArray())
            {
                if (t.killed || t.target != target) continue;
                t.DoKill(complete);
                n++;
            }
            return n;
        }

        public static void Tick(float deltaTime)
        {
            foreach (Tween t in tweens.ToArray()) t.Update(deltaTime);
            tweens.RemoveAll(t => t.killed);
        }

        /// <summary>
        /// DOTween's own KillAll takes a complete flag and returns how many tweens it killed; this
        /// one has neither and completes none.
        /// </summary>
        public static void KillAll()
        {
            foreach (Tween t in tweens) t.killed = true;
            tweens.Clear();
        }

        internal static void Call(TweenCallback callback)
        {
            try
            {
                callback();
            }
            catch (Exception e)
            {
                PlayerLoop.LogException(e);
            }
        }
    }
}
