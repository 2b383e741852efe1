// Stand-in for DOTween's Tween: the clock every tween and sequence runs on (delay, loops, Restart/Yoyo, complete, kill).
namespace DG.Tweening
{
    public abstract class Tween
    {
        internal object target;
        internal float duration, delay, waited, position;
        internal int loops = 1, completedLoops;
        internal LoopType loopType;
        internal Ease ease = Ease.OutQuad;
        internal TweenCallback onComplete;
        internal bool started, fresh = true, paused, killed, complete, nested, autoKill = true;

        internal abstract void Startup();
        internal abstract void Render(float from, float to);
        internal abstract void Rewind();

        internal bool Dead()
        {
            return target is UnityEngine.Object o && o == null;
        }

        internal void Update(float dt)
        {
            if (killed || paused || complete || nested) return;
            if (Dead())
            {
                killed = true;
                return;
            }
            if (waited < delay)
            {
                waited += dt;
                if (waited < delay) return;
                dt = waited - delay;
                waited = delay;
            }
            Advance(dt);
        }

        void Advance(float dt)
        {
            if (!started)
            {
                started = true;
                Startup();
            }
            while (!killed)
            {
                bool back = loopType == LoopType.Yoyo && completedLoops % 2 == 1;
                float next = position + dt;
                bool end = next >= duration - 0.0001f;
                float to = end ? duration : next;
                float from = fresh ? (back ? duration : (loopType == LoopType.Yoyo && completedLoops > 0 ? 0 : -1)) : (back ? duration - position : position);
                fresh = false;
                Render(from, back ? duration - to : to);
                if (killed) return;
                if (!end)
                {
                    position = next;
                    return;
                }
                completedLoops++;
                position = 0;
                fresh = true;
                if (loops != -1 && completedLoops >= loops)
                {
                    complete = true;
                    killed = autoKill;
                    if (onComplete != null) DOTween.Call(onComplete);
                    return;
                }
                if (loopType == LoopType.Restart) Rewind();
                if (duration <= 0) return;
                dt = System.Math.Max(0, next - duration);
            }
        }

        internal void DoRestart()
        {
            if (killed) return;
            if (!started)
            {
                started = true;
                Startup();
            }
            Rewind();
            position = waited = 0;
            completedLoops = 0;
            fresh = true;
            complete = paused = false;
        }

        internal void DoKill(bool complete)
        {
            if (killed) return;
            if (complete && loops != -1 && !this.complete) Advance(1e30f);
            killed = true;
        }
    }
}
