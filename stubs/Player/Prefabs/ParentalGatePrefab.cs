// Stands in for the Unity prefab UIPrefab/ParentalGate: the birth-year keypad that asks for a grown-up.
using UnityEngine;
using UnityEngine.UI;

public static class ParentalGatePrefab
{
    [Prefab("UIPrefab/ParentalGate")]
    static GameObject Build()
    {
        RectTransform page = Page.Root("ParentalGate");
        page.gameObject.AddComponent<ParentalGate>();
        RectTransform number = Kit.Node(page, "number", 0, 0, 1920, 1080);
        Kit.Image(number, "bg", 0, 0, 1400, 1000);
        Kit.Text(number, "txt_msg1", 0, 440, 1200, 70);
        Kit.Text(number, "txt_msg2", 0, 370, 1200, 70);
        Kit.Text(number, "txt_msg3", 0, -465, 1200, 50);
        Kit.Text(number, "txt_date", 0, 270, 600, 100);
        // keypad: 1 2 3 / 4 5 6 / 7 8 9 / delete 0 check
        for (int i = 1; i <= 9; i++)
        {
            Kit.Button(number, "btn_" + i, ((i - 1) % 3 - 1) * 200, 120 - (i - 1) / 3 * 160, 180, 140);
        }
        Kit.Button(number, "btn_delete", -200, -360, 180, 140);
        Kit.Button(number, "btn_0", 0, -360, 180, 140);
        Kit.Button(number, "btn_check", 200, -360, 180, 140);
        Kit.Button(number, "btn_quit", 640, 440, 120, 120);
        return page.gameObject;
    }
}
