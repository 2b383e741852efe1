// Stands in for the Start scene's "more games" objects: moreInfo (downloads the list) and moreController (its button and list panel).
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds two grids of 434 by 360 cells, each capped at 2. Content_h is capped by rows and anchored
/// left-middle, Content_v by columns and anchored top-centre. The panel starts hidden.
/// </summary>
public static class StartMoreGames
{
    public static void Build(Transform canvas)
    {
        Kit.Node(canvas, "moreInfo", 0, 0, 10, 10).gameObject.AddComponent<moreInfo>();
        RectTransform more = Kit.Node(canvas, "moreController", 0, 0, 1920, 1080);
        more.gameObject.AddComponent<moreController>();
        Kit.Image(more, "bg", 800, -420, 200, 200).gameObject.SetActive(false);
        Kit.Button(more, "btn_more", 800, -420, 160, 160);
        RectTransform panel = Kit.Node(more, "more", 0, 0, 1920, 1080);
        Kit.Image(panel, "mask", 0, 0, 1920, 1080).color = new Color(0, 0, 0, 0.6f);
        RectTransform rect = Kit.Node(panel, "Rect", 0, -20, 1700, 819);
        ScrollRect scroll = rect.gameObject.AddComponent<ScrollRect>();
        scroll.horizontal = false;
        scroll.vertical = false;
        RectTransform h = Kit.Node(rect, "Content_h", 0, 0, 1700, 819);
        h.anchorMin = h.anchorMax = new Vector2(0, 0.5f);
        Grid(h, GridLayoutGroup.Constraint.FixedRowCount);
        RectTransform v = Kit.Node(rect, "Content_v", 0, 0, 984, 819);
        v.anchorMin = v.anchorMax = new Vector2(0.5f, 1);
        Grid(v, GridLayoutGroup.Constraint.FixedColumnCount);
        Kit.Button(panel, "btn_quit", 860, 460, 120, 120);
        panel.gameObject.SetActive(false);
    }

    static void Grid(RectTransform content, GridLayoutGroup.Constraint constraint)
    {
        GridLayoutGroup grid = content.gameObject.AddComponent<GridLayoutGroup>();
        grid.cellSize = new Vector2(434, 360);
        grid.spacing = new Vector2(46, 40);
        grid.constraint = constraint;
        grid.constraintCount = 2;
    }
}
