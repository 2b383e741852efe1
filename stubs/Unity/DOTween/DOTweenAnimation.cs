// Stand-in for DOTween Pro's DOTweenAnimation: the tween a scene sets up in its public fields, as the inspector does.
using UnityEngine;

namespace DG.Tweening
{
    public class DOTweenAnimation : MonoBehaviour
    {
        /// <summary>
        /// Only two animation types exist here; DOTween Pro's component also offers moves, fades,
        /// colors and more.
        /// </summary>
        public enum AnimationType
        {
            LocalRotate,
            Scale
        }

        public AnimationType animationType;
        public Vector3 endValueV3;
        public float duration = 1;
        public float delay;
        public Ease easeType = Ease.OutQuad;
        public int loops = 1;
        public LoopType loopType;
        public RotateMode optionalRotationMode;
        public bool autoPlay = true;
        public bool autoKill = true;

        Tween tween;

        void Start()
        {
            switch (animationType)
            {
                case AnimationType.LocalRotate: tween = transform.DOLocalRotate(endValueV3, duration, optionalRotationMode); break;
                case AnimationType.Scale: tween = transform.DOScale(endValueV3, duration); break;
            }
            tween.SetEase(easeType);
            tween.SetDelay(delay).SetLoops(loops, loopType);
            tween.autoKill = autoKill;
            tween.paused = !autoPlay;
        }

        public void DORestart(bool fromHere = false)
        {
            if (tween == null) return;
            if (fromHere) tween.started = false;
            tween.DoRestart();
        }

        public void DOPause()
        {
            if (tween != null) tween.paused = true;
        }

        void OnDestroy()
        {
            tween.Kill();
        }
    }
}
