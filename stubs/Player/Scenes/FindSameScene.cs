// Stands in for Unity's FindSame scene: the twelve-item panel (an inactive template FindSame clones) and the back button.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Items stand six per row, 2.5 units apart: item1 to item6 at y 1.5, item7 to item12 at -1.5.
/// </summary>
public static class FindSameScene
{
    [Scene("FindSame")]
    static void Build()
    {
        RectTransform canvas = Kit.Canvas();
        Transform game = Kit.Node2D(null, "Game", 0, 0);
        FindSame find = game.gameObject.AddComponent<FindSame>();
        Button back = Kit.Button(canvas, "btn_back", -860, 440, 120, 120);
        back.onClick.AddPersistentCall(find, "OnBackBtn", back);
        find.boxPrefab = Kit.Node2D(game, "boxPrefab", 0, 0);
        find.boxRoot = Kit.Node2D(game, "boxRoot", 0, 0);
        Transform panel = Kit.Node2D(find.boxPrefab, "FindSamePanel2x6", 0, -0.5f);
        panel.gameObject.AddComponent<FindSameBase>().maxIconNumber = 12;
        for (int i = 0; i < 12; i++)
        {
            SpriteRenderer item = Kit.Sprite(panel, "item" + (i + 1), -6.25f + i % 6 * 2.5f, i < 6 ? 1.5f : -1.5f, "Image/FlipCard/smallcard1");
            Kit.Box(item.gameObject, 2, 2);
            Kit.Sprite(item.transform, "Icon", 0, 0);
            item.gameObject.AddComponent<SpriteTouch>();
        }
        panel.gameObject.SetActive(false);
        RectTransform popup = Kit.Canvas("PopupCanvas");
        find.levelupMask = Kit.Image(popup, "levelupMask", 0, 0, 1920, 1080).transform;
        find.levelupMask.gameObject.SetActive(false);
    }
}
