// Stand-in for DOTween's ShortcutExtensions: the Transform and SpriteRenderer tweens the scripts call, and DOKill by target.
using System;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        internal static Tweener Make(object target, float duration, Func<Tweener, Action<float>> setup)
        {
            return DOTween.Add(new Tweener { target = target, duration = duration, setup = setup });
        }

        internal static Tweener To(object target, float duration, Func<Vector3> get, Action<Vector3> set, Vector3 end)
        {
            return Make(target, duration, tw =>
            {
                Vector3 s = get();
                return p => set(s + (end - s) * p);
            });
        }

        internal static Tweener To(object target, float duration, Func<float> get, Action<float> set, float end)
        {
            return Make(target, duration, tw =>
            {
                float s = get();
                return p => set(s + (end - s) * p);
            });
        }

        public static Tweener DOMove(this Transform t, Vector3 endValue, float duration)
        {
            return To(t, duration, () => t.position, v => t.position = v, endValue);
        }

        public static Tweener DOMoveY(this Transform t, float endValue, float duration)
        {
            return To(t, duration, () => t.position.y, y => t.position = new Vector3(t.position.x, y, t.position.z), endValue);
        }

        public static Tweener DOLocalMoveX(this Transform t, float endValue, float duration)
        {
            return To(t, duration, () => t.localPosition.x, x => t.localPosition = new Vector3(x, t.localPosition.y, t.localPosition.z), endValue);
        }

        public static Tweener DOLocalMoveY(this Transform t, float endValue, float duration)
        {
            return To(t, duration, () => t.localPosition.y, y => t.localPosition = new Vector3(t.localPosition.x, y, t.localPosition.z), endValue);
        }

        /// <summary>
        /// DOTween's DOJump returns a Sequence; here it is a single Tweener whose lift
        /// 4·f·(1−f)·jumpPower peaks halfway through each hop: with numJumps 2 and p 0.25, f is 0.5
        /// and the lift is the full jumpPower.
        /// </summary>
        public static Tweener DOJump(this Transform t, Vector3 endValue, float jumpPower, int numJumps, float duration)
        {
            return Make(t, duration, tw =>
            {
                Vector3 s = t.position;
                return p =>
                {
                    float f = p * numJumps % 1;
                    t.position = s + (endValue - s) * p + new Vector3(0, jumpPower * 4 * f * (1 - f), 0);
                };
            }).SetEase(Ease.Linear);
        }

        public static Tweener DOScale(this Transform t, Vector3 endValue, float duration)
        {
            return To(t, duration, () => t.localScale, v => t.localScale = v, endValue);
        }

        public static Tweener DOScale(this Transform t, float endValue, float duration)
        {
            return t.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DOScaleY(this Transform t, float endValue, float duration)
        {
            return To(t, duration, () => t.localScale.y, y => t.localScale = new Vector3(t.localScale.x, y, t.localScale.z), endValue);
        }

        public static Tweener DORotate(this Transform t, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Rotate(t, endValue, duration, mode, () => t.eulerAngles, v => t.eulerAngles = v);
        }

        public static Tweener DOLocalRotate(this Transform t, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Rotate(t, endValue, duration, mode, () => t.localEulerAngles, v => t.localEulerAngles = v);
        }

        static Tweener Rotate(Transform t, Vector3 end, float duration, RotateMode mode, Func<Vector3> get, Action<Vector3> set)
        {
            return Make(t, duration, tw =>
            {
                Vector3 s = get();
                // Any mode other than Fast goes straight to the given angles, so additive modes
                // such as WorldAxisAdd are not relative to the start angles here as they are in
                // DOTween.
                Vector3 e = mode == RotateMode.Fast ? s + new Vector3(Turn(end.x - s.x), Turn(end.y - s.y), Turn(end.z - s.z)) : end;
                return p => set(s + (e - s) * p);
            });
        }

        static float Turn(float delta)
        {
            delta %= 360;
            return delta > 180 ? delta - 360 : delta < -180 ? delta + 360 : delta;
        }

        public static Tweener DORotateQuaternion(this Transform t, Quaternion endValue, float duration)
        {
            return Make(t, duration, tw =>
            {
                Quaternion s = t.rotation;
                return p => t.rotation = Quaternion.Slerp(s, endValue, p);
            });
        }

        public static Tweener DOLocalRotateQuaternion(this Transform t, Quaternion endValue, float duration)
        {
            return Make(t, duration, tw =>
            {
                Quaternion s = t.localRotation;
                return p => t.localRotation = Quaternion.Slerp(s, endValue, p);
            });
        }

        /// <summary>
        /// The randomness argument is ignored and only the z angle moves, as a sine that fades to
        /// zero, unlike DOTween, which shakes in random directions.
        /// </summary>
        public static Tweener DOShakeRotation(this Transform t, float duration, float strength, int vibrato, float randomness)
        {
            int shakes = Math.Max(1, (int)(vibrato * duration));
            return Make(t, duration, tw =>
            {
                Vector3 s = t.localEulerAngles;
                return p => t.localEulerAngles = s + new Vector3(0, 0, strength * (1 - p) * (float)Math.Sin(p * shakes * Math.PI));
            }).SetEase(Ease.Linear);
        }

        public static Tweener DOFade(this SpriteRenderer r, float endValue, float duration)
        {
            return To(r, duration, () => r.color.a, a => r.color = new Color(r.color.r, r.color.g, r.color.b, a), endValue);
        }

        public static int DOKill(this Component target, bool complete = false)
        {
            return DOTween.Kill(target, complete);
        }
    }
}
