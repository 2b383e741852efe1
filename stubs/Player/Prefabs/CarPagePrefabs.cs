// Stands in for the Unity prefabs UIPrefab/GreenCarPage and UIPrefab/RedCarPage: unlock a car for free (ad) or buy the full version.
using UnityEngine;
using UnityEngine.UI;

public static class CarPagePrefabs
{
    [Prefab("UIPrefab/GreenCarPage")]
    static GameObject Green()
    {
        RectTransform page = Page.Root("GreenCarPage");
        return Build(page, page.gameObject.AddComponent<UI_Greencar>());
    }

    [Prefab("UIPrefab/RedCarPage")]
    static GameObject Red()
    {
        RectTransform page = Page.Root("RedCarPage");
        return Build(page, page.gameObject.AddComponent<UI_Redcar>());
    }

    static GameObject Build(RectTransform page, MonoBehaviour ui)
    {
        Kit.Image(page, "bg", 0, 0, 1200, 800);
        Kit.Text(page, "txt_unlock", 0, 250, 900, 120);
        Button ad = Page.Wire(ui, "AdBtnClcik", Kit.Button(page, "btn_ad", -250, -150, 360, 140));
        Kit.Text(ad.transform, "txt_free", 0, 0, 340, 120);
        Page.Wire(ui, "BuybtnClick", Kit.Button(page, "btn_buy", 250, -150, 360, 140));
        Page.Wire(ui, "QuitBtnClick", Kit.Button(page, "btn_quit", 560, 360, 120, 120));
        return page.gameObject;
    }
}
