// Stands in for the Unity prefab UIPrefab/RewardPage: watch a rewarded video to open the locks, or quit.
using UnityEngine;
using UnityEngine.UI;

public static class RewardPagePrefab
{
    [Prefab("UIPrefab/RewardPage")]
    static GameObject Build()
    {
        RectTransform page = Page.Root("RewardPage");
        RewardAD reward = page.gameObject.AddComponent<RewardAD>();
        Kit.Image(page, "bg", 0, 0, 1000, 700);
        Page.Wire(reward, "ADBtnClick", Kit.Button(page, "btn_ad", 0, -100, 400, 160));
        Page.Wire(reward, "QuitBtnClick", Kit.Button(page, "btn_quit", 460, 310, 120, 120));
        return page.gameObject;
    }
}
