// Stands in for the Unity prefab MoreImage/Prefab/cell: one game of the "more games" list.
using UnityEngine;
using UnityEngine.UI;

public static class MoreCellPrefab
{
    [Prefab("MoreImage/Prefab/cell")]
    static GameObject Build()
    {
        RectTransform cell = Kit.Node(null, "cell", 0, 0, 434, 360);
        Kit.Image(cell, "bg_game", 0, 60, 434, 240);
        Kit.Image(cell, "bg_icon", -150, -120, 108, 108);
        Kit.Text(cell, "txt_info", -10, -120, 160, 60);
        Image download = Kit.Image(cell, "bg_download", 140, -120, 140, 60);
        Kit.Text(download.transform, "txt_download", 0, 0, 140, 60);
        Kit.Button(cell, "btn_more", 140, -120, 140, 60).GetComponent<Image>().color = new Color(1, 1, 1, 0);
        return cell.gameObject;
    }
}
