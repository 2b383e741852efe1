// Stands in for the Unity prefab UIPrefab/ShopPage: the full version's shop with buy, restore and quit.
using UnityEngine;
using UnityEngine.UI;

public static class ShopPagePrefab
{
    [Prefab("UIPrefab/ShopPage")]
    static GameObject Build()
    {
        RectTransform page = Page.Root("ShopPage");
        UI_shop shop = page.gameObject.AddComponent<UI_shop>();
        Kit.Image(page, "bg", 0, 0, 1200, 800);
        Kit.Text(page, "txt_title", 0, 300, 800, 100);
        Kit.Text(page, "txt_ad", 0, 120, 800, 100);
        Button buy = Page.Wire(shop, "BuybtnClick", Kit.Button(page, "btn_buy", 0, -100, 400, 140));
        Kit.Text(buy.transform, "txt_price", 0, 0, 380, 120);
        Button restore = Page.Wire(shop, "RestoreBtnClick", Kit.Button(page, "btn_restore", 0, -300, 300, 100));
        Kit.Text(restore.transform, "Text", 0, 0, 280, 90);
        Page.Wire(shop, "QuitBtnClick", Kit.Button(page, "btn_quit", 560, 360, 120, 120));
        return page.gameObject;
    }
}
