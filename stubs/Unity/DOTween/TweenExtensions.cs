// Stand-in for DOTween's TweenExtensions: Kill (quiet on a null tween, as DOTween is).
namespace DG.Tweening
{
    public static class TweenExtensions
    {
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t != null) t.DoKill(complete);
        }
    }
}
