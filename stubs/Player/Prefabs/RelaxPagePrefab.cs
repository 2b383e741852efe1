// Stands in for the Unity prefab UIPrefab/RelaxPage: the eye-protection break page with its countdown and settings button.
using UnityEngine;
using UnityEngine.UI;

public static class RelaxPagePrefab
{
    [Prefab("UIPrefab/RelaxPage")]
    static GameObject Build()
    {
        RectTransform page = Page.Root("RelaxPage");
        page.gameObject.AddComponent<UI_relaxpage>();
        Image time = Kit.Image(page, "bg_time", 0, 100, 500, 200);
        Kit.Text(time.transform, "txt_time", 0, 0, 480, 180);
        Button setting = Kit.Button(page, "btn_setting", 0, -250, 400, 120);
        Kit.Text(setting.transform, "txt_setting", 0, 0, 380, 100);
        return page.gameObject;
    }
}
