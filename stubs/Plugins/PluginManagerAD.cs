// Stand-in for the ad SDK's PluginManagerAD: its reward events are raised only by a test's own call.
using System;

public class PluginManagerAD
{
    public static readonly PluginManagerAD Instance = new PluginManagerAD();

    public event Action OnAdVideoRewardEvent;
    public event Action OnAdIntersitialRewardEvent;

    public void RewardForTest()
    {
        if (OnAdVideoRewardEvent != null) OnAdVideoRewardEvent();
    }
}
