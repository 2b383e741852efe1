// Stand-in for DOTween's Sequence: a timeline of tweens, intervals and callbacks; a nested tween reads its start value when reached.
using System.Collections.Generic;

namespace DG.Tweening
{
    public sealed class Sequence : Tween
    {
        internal readonly List<float> at = new List<float>();
        internal readonly List<object> parts = new List<object>();

        internal Sequence()
        {
            ease = Ease.Linear;
        }

        internal override void Startup()
        {
        }

        /// <summary>
        /// Time reaches each part unchanged, whatever the ease field holds, unlike DOTween, where a
        /// sequence's ease reshapes its whole timeline.
        /// </summary>
        internal override void Render(float from, float to)
        {
            if (to >= from)
                for (int i = 0; i < parts.Count && !killed; i++) Step(i, from, to);
            else
                for (int i = parts.Count - 1; i >= 0 && !killed; i--) Step(i, from, to);
        }

        void Step(int i, float from, float to)
        {
            float s = at[i];
            bool forward = to >= from;
            TweenCallback callback = parts[i] as TweenCallback;
            if (callback != null)
            {
                if (forward ? from < s && s <= to : to <= s && s < from) DOTween.Call(callback);
                return;
            }
            Tween t = (Tween)parts[i];
            if (t == null) return;
            float e = s + t.duration;
            if (forward ? !(to >= s && from < e) : !(from > s && to < e)) return;
            if (t.Dead())
            {
                parts[i] = null;
                killed = parts.TrueForAll(p => p == null);
                return;
            }
            if (!t.started)
            {
                t.started = true;
                t.Startup();
            }
            t.Render(from - s, System.Math.Min(System.Math.Max(to - s, 0), t.duration));
            if (forward && to >= e && t.onComplete != null) DOTween.Call(t.onComplete);
        }

        internal override void Rewind()
        {
            for (int i = parts.Count - 1; i >= 0; i--)
            {
                Tween t = parts[i] as Tween;
                if (t != null && t.started) t.Rewind();
            }
        }
    }
}
