// Stand-in for DOTween's RotateMode: Fast takes the shortest way per axis, FastBeyond360 goes to the end angles as given.
namespace DG.Tweening
{
    public enum RotateMode
    {
        Fast,
        FastBeyond360
    }
}
