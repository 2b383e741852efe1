// Stand-in for the billing SDK's IapManager: no store is reached, nothing is paid; only a test's own call marks an item bought (kept in memory).
using System;
using System.Collections.Generic;
using UnityEngine;

public class IapManager
{
    public static readonly IapManager instance = new IapManager();

    readonly List<string> bought = new List<string>();

    public bool isBuyItem(string iapId)
    {
        return bought.Contains(iapId);
    }

    public bool isBuyFullversion()
    {
        return isBuyItem("IAPID_FULLVERSION");
    }

    public void Restore()
    {
        PlayerLoop.Out.WriteLine("iap: restore");
        if (bought.Count > 0) PluginManager.Instance.RestoreSucceeded(bought.ToArray());
    }

    // no store is reached: the answer is unpaid, so nothing is bought and no success event comes
    public void BuyItem(string iapId)
    {
        PlayerLoop.Out.WriteLine("iap: buy " + iapId);
    }

    public string GetIAPPrice(string iapId)
    {
        return "";
    }

    public void CheckIAP()
    {
        PlayerLoop.Out.WriteLine("iap: check");
    }

    public bool SwitchState(string name)
    {
        string switches = Environment.GetEnvironmentVariable("IAP_SWITCHES") ?? "";
        return Array.Exists(switches.Split(','), s => s.Trim() == name);
    }

    public void BuyForTest(string iapId)
    {
        if (!bought.Contains(iapId)) bought.Add(iapId);
        PluginManager.Instance.PurchaseSucceeded(iapId);
    }

    public void ClearForTest()
    {
        bought.Clear();
    }
}
