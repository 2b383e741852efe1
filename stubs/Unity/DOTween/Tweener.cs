// Stand-in for DOTween's Tweener: one value tweened from its start (read when it starts) to its end.
using System;

namespace DG.Tweening
{
    public class Tweener : Tween
    {
        internal Func<Tweener, Action<float>> setup;
        Action<float> apply;

        internal override void Startup()
        {
            apply = setup(this);
        }

        internal override void Render(float from, float to)
        {
            apply(duration > 0 ? Eval(ease, Math.Min(1, to / duration)) : 1);
        }

        internal override void Rewind()
        {
            if (started) apply(0);
        }

        static float Eval(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.InSine: return 1 - (float)Math.Cos(t * Math.PI / 2);
                case Ease.InExpo: return t == 0 ? 0 : (float)Math.Pow(2, 10 * (t - 1));
                case Ease.OutExpo: return t == 1 ? 1 : 1 - (float)Math.Pow(2, -10 * t);
                case Ease.InOutExpo:
                    if (t == 0 || t == 1) return t;
                    return t < 0.5f ? 0.5f * (float)Math.Pow(2, 20 * t - 10) : 1 - 0.5f * (float)Math.Pow(2, -20 * t + 10);
                default: return t * (2 - t);
            }
        }
    }
}
