// Stand-in for the Unity scene PutToy: the toy shelf above the list of caught toys.
using UnityEngine;
using UnityEngine.UI;

static class PutToyScene
{
    [Scene("PutToy")]
    static void Build()
    {
        RectTransform canvas = Kit.Canvas();
        PutToy put = canvas.gameObject.AddComponent<PutToy>();

        // two shelf boards of four places each; a place shows only while a toy stands on it
        Kit.Image(canvas, "board0", 0, 270, 1700, 40);
        Kit.Image(canvas, "board1", 0, -30, 1700, 40);
        RectTransform shelves = Kit.Node(canvas, "shelves", 0, 0, 1700, 700);
        for (int i = 0; i < 8; i++)
        {
            Image place = Kit.Image(shelves, i.ToString(), -600 + 400 * (i % 4), 370 - 300 * (i / 4), 160, 160);
            Kit.Image(place.transform, "shadow", 0, -80, 160, 30);
            Kit.Image(place.transform, "icon", 0, 0, 160, 160);
            place.gameObject.AddComponent<UGUIDrag>();
            place.gameObject.AddComponent<Toy>();
            place.gameObject.SetActive(false);
        }
        put.shelves = shelves;

        // the list: PutToy clones ItemPrefab into the content once per caught toy
        RectTransform view = Kit.Node(canvas, "ItemView", 0, -400, 1700, 260);
        Image box = Kit.Image(view, "box1", 0, 0, 1700, 260);
        RectTransform rect = Kit.Node(box.transform, "ScrollRect", 0, 0, 1600, 220);
        ScrollRect scroll = rect.gameObject.AddComponent<ScrollRect>();
        scroll.horizontal = true;
        scroll.vertical = false;
        RectTransform content = Kit.Node(rect, "Content", 0, 0, 1600, 220);
        GridLayoutGroup grid = content.gameObject.AddComponent<GridLayoutGroup>();
        grid.cellSize = new Vector2(200, 200);
        grid.spacing = new Vector2(20, 0);
        grid.padding.left = 20;
        scroll.content = content;
        Image item = Kit.Image(rect, "ItemPrefab", 0, 0, 200, 200);
        Image icon = Kit.Image(item.transform, "icon", 0, 0, 160, 160);
        icon.gameObject.AddComponent<UGUIDrag>();
        icon.gameObject.AddComponent<Toy>();

        Button back = Kit.Button(canvas, "btn_back", -850, 430, 140, 140);
        back.onClick.AddPersistentCall(put, "OnBtnBack", back);
    }
}
