// Stand-in for the native plugin bridge PluginManager: prints native ads and hints; billing events come from IapManager.
using System;
using UnityEngine;

public class PluginManager
{
    public static readonly PluginManager Instance = new PluginManager();

    public event Action<string> OnPurchaseSuccessEvent;
    public event Action<string[]> OnRestoreQuerySuccessEvent;

    public void ShowNativeIconAd()
    {
        PlayerLoop.Out.WriteLine("ad: native icon");
    }

    public void ShowHint(string text)
    {
        PlayerLoop.Out.WriteLine("hint: " + text);
    }

    internal void PurchaseSucceeded(string iapId)
    {
        if (OnPurchaseSuccessEvent != null) OnPurchaseSuccessEvent(iapId);
    }

    internal void RestoreSucceeded(string[] iapIds)
    {
        if (OnRestoreQuerySuccessEvent != null) OnRestoreQuerySuccessEvent(iapIds);
    }
}
