// Stands in for Unity's LevelSelect scene: a level card per GameData.levelDatas category in a horizontal scroll view, and the back button.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The grid widens 600 per card past the first. Cards sit 600 apart about its centre, at -600, 0
/// and 600 for three names.
/// </summary>
public static class LevelSelectScene
{
    static readonly string[] Names = { "Bird", "Farm", "Ocean" };

    [Scene("LevelSelect")]
    static void Build()
    {
        RectTransform canvas = Kit.Canvas();
        LevelSelect select = canvas.gameObject.AddComponent<LevelSelect>();
        Kit.Image(canvas, "bg", 0, 0, 1920, 1080);
        RectTransform scroll = Kit.Node(canvas, "ScrollView", 0, -40, 1920, 800);
        RectTransform container = Kit.Node(scroll, "Container", 0, 0, 1920, 800);
        RectTransform grid = Kit.Node(container, "Grid", 0, 0, 1920 + 600 * (Names.Length - 1), 800);
        ScrollRect scrollRect = scroll.gameObject.AddComponent<ScrollRect>();
        scrollRect.content = grid;
        scrollRect.vertical = false;
        for (int i = 0; i < Names.Length; i++)
        {
            Button level = Kit.Button(grid, "Level" + (i + 1), (i - (Names.Length - 1) / 2f) * 600, 0, 500, 600);
            level.onClick.AddPersistentCall(select, "OnLevelSelect", level);
            Kit.Text(level.transform, "Name", 0, 0, 400, 100, Names[i]);
            level.gameObject.AddComponent<CardSizeAdapter>();
        }
        Button back = Kit.Button(canvas, "btn_back", -860, 440, 120, 120);
        back.onClick.AddPersistentCall(select, "OnBtnBack", back);
        select.scrollView = scroll;
        select.gridLevel = grid;
    }
}
