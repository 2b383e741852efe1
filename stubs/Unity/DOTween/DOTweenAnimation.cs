// Stand-in for DOTween Pro's DOTweenAnimation: the tween a scene sets up in its public fields, as the inspector does.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public class DOTweenAnimation : MonoBehaviour
    {
        public enum AnimationType
        {
            LocalMove,
            LocalRotate,
            Scale,
            Fade,
            ShakeRotation
        }

        public AnimationType animationType;
        public Vector3 endValueV3;
        public float endValueFloat;
        public float duration = 1;
        public float delay;
        public Ease easeType = Ease.OutQuad;
        public int loops = 1;
        public LoopType loopType;
        public RotateMode optionalRotationMode;
        public bool isRelative;
        public bool autoPlay = true;
        public bool autoKill = true;

        Tween tween;

        void Start()
        {
            switch (animationType)
            {
                case AnimationType.LocalMove: tween = transform.DOLocalMove(endValueV3, duration); break;
                case AnimationType.LocalRotate: tween = transform.DOLocalRotate(endValueV3, duration, optionalRotationMode); break;
                case AnimationType.Scale: tween = transform.DOScale(endValueV3, duration); break;
                case AnimationType.ShakeRotation: tween = transform.DOShakeRotation(duration, endValueFloat, 10, 90); break;
                default:
                    Image image = GetComponent<Image>();
                    tween = image != null ? image.DOFade(endValueFloat, duration) : GetComponent<SpriteRenderer>().DOFade(endValueFloat, duration);
                    break;
            }
            if (animationType != AnimationType.ShakeRotation) tween.SetEase(easeType);
            tween.SetDelay(delay).SetLoops(loops, loopType);
            tween.relative = isRelative;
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

        public void DOKill()
        {
            tween.Kill();
            tween = null;
        }

        void OnDestroy()
        {
            tween.Kill();
        }
    }
}
