// Stands in for the Unity prefab UIPrefab/Coin: one coin that flies to the gold page. It takes no taps.
using UnityEngine;

public static class CoinPrefab
{
    [Prefab("UIPrefab/Coin")]
    static GameObject Build()
    {
        GameObject coin = Kit.Image(null, "Coin", 0, 0, 100, 100).gameObject;
        coin.GetComponent<UnityEngine.UI.Image>().raycastTarget = false;
        return coin;
    }
}
