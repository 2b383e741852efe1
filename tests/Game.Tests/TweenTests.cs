using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using Xunit;

// The tween rules the jobs rest on: sequence timing with intervals, callbacks and Yoyo loops;
// a nested tween reads its start when reached; a destroyed target's tween dies without OnComplete.
public class TweenTests
{
    [Fact]
    public void SequencesRunOnTimeAndDestroyedTargetsDieQuietly()
    {
        PlayerLoop.Reset();
        List<string> log = new List<string>();
        int frame = 0;
        Sequence s = DOTween.Sequence();
        s.AppendCallback(() => log.Add("a" + frame));
        s.AppendInterval(0.5f);
        s.AppendCallback(() => log.Add("b" + frame));
        s.SetLoops(3, LoopType.Yoyo).OnComplete(() => log.Add("done" + frame));

        Transform t = new GameObject("t").transform;
        Sequence m = DOTween.Sequence();
        m.Append(t.DOMove(new Vector3(0, 5, 0), 0.5f));
        m.Append(t.DOMoveY(1, 0.5f).SetEase(Ease.Linear));

        Transform gone = new GameObject("gone").transform;
        gone.DOScale(2, 0.5f).OnComplete(() => log.Add("gone"));

        for (frame = 1; frame <= 60; frame++)
        {
            PlayerLoop.Step();
            if (frame == 3) Object.Destroy(gone.gameObject);
            if (frame == 23) Assert.Equal(2.867f, t.position.y, 3);
        }
        // 1/30 s frames: b at 0.5 s, back to a at 1 s, b again at 1.5 s, then complete.
        Assert.Equal(new[] { "a1", "b15", "a30", "b45", "done45" }, log);
        Assert.Equal(new Vector3(0, 1, 0), t.position);
    }
}
