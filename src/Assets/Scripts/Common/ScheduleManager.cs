/*
 * Runs delayed and repeating actions as coroutines on one GameObject, created at the first
 * Schedule and kept across scene loads. UnScheduleAll stops every coroutine on it at once, so no
 * single action can be cancelled alone.
 */
using System;
using System.Collections;
using UnityEngine;

public class ScheduleManager : MonoBehaviour
{
    private static ScheduleManager runner;

    static ScheduleManager Runner
    {
        get
        {
            if (runner == null)
            {
                GameObject go = new GameObject("ScheduleManager");
                runner = go.AddComponent<ScheduleManager>();
                DontDestroyOnLoad(go);
            }
            return runner;
        }
    }

    // runs the action once after delay seconds; with repeat, again every interval seconds until UnScheduleAll
    public static void Schedule(Action action, float delay, bool repeat = false, float interval = 1f)
    {
        Runner.StartCoroutine(Runner.Run(action, delay, repeat, interval));
    }

    public static void UnScheduleAll()
    {
        if (runner != null)
        {
            runner.StopAllCoroutines();
        }
    }

    IEnumerator Run(Action action, float delay, bool repeat, float interval)
    {
        yield return new WaitForSeconds(delay);
        // An exception from action ends this coroutine, so a repeating action stops after its
        // first throw.
        action();
        while (repeat)
        {
            yield return new WaitForSeconds(interval);
            action();
        }
    }
}
