// Stand-in for DOTween's Ease: the eases the scripts name, plus DOTween's default OutQuad.
namespace DG.Tweening
{
    public enum Ease
    {
        Linear,
        InSine,
        OutQuad,
        InExpo,
        OutExpo,
        InOutExpo
    }
}
