// Stands in for Unity's FlipCard scene: the 2x2, 2x3 and 2x4 card panels (inactive templates FlipCard clones), the card-number and back buttons.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each panel lays out 2×columns cards centred on the frame, 3.2 units apart across and 3.6 down.
/// With three columns, card1 sits at (-3.2, 1.8) and card4 at (-3.2, -1.8).
/// </summary>
public static class FlipCardScene
{
    [Scene("FlipCard")]
    static void Build()
    {
        RectTransform canvas = Kit.Canvas();
        Transform game = Kit.Node2D(null, "Game", 0, 0);
        FlipCard flip = game.gameObject.AddComponent<FlipCard>();
        Button back = Kit.Button(canvas, "btn_back", -860, 440, 120, 120);
        back.onClick.AddPersistentCall(flip, "OnBackBtn", back);
        Button number = Kit.Button(canvas, "btn_number", 860, 440, 120, 120, "Image/FlipCard/2");
        number.onClick.AddPersistentCall(flip, "OnCardNumberBtn", number);
        flip.boxPrefab = Kit.Node2D(game, "boxPrefab", 0, 0);
        flip.boxRoot = Kit.Node2D(game, "boxRoot", 0, 0);
        for (int columns = 2; columns <= 4; columns++)
        {
            Panel(flip.boxPrefab, columns);
        }
        RectTransform popup = Kit.Canvas("PopupCanvas");
        flip.levelupMask = Kit.Image(popup, "levelupMask", 0, 0, 1920, 1080).transform;
        flip.levelupMask.gameObject.SetActive(false);
    }

    static void Panel(Transform parent, int columns)
    {
        Transform panel = Kit.Node2D(parent, "FoodFlipCard2x" + columns, 0, 0);
        FoodFlipCard food = panel.gameObject.AddComponent<FoodFlipCard>();
        food.maxIconNumber = 2 * columns;
        Transform frame = Kit.Node2D(panel, "FoodFlipCardFrame", 0, -0.5f);
        for (int i = 0; i < 2 * columns; i++)
        {
            Transform card = Kit.Node2D(frame, "card" + (i + 1), (i % columns - (columns - 1) / 2f) * 3.2f, (0.5f - i / columns) * 3.6f);
            Kit.Box(card.gameObject, 2, 2);
            Kit.Sprite(card, "icon", 0, 0);
            Kit.Sprite(card, "brand", 0, 0, "Image/FlipCard/smallcard2").sortingOrder = 305;
            SpriteTouch touch = card.gameObject.AddComponent<SpriteTouch>();
            touch.onClick.AddPersistentCall(food, "OnSingleTouch", touch);
        }
        panel.gameObject.SetActive(false);
    }
}
