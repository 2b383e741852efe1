// Stands in for Unity's Identify scene: three animal cards (world sprites with colliders, tapped through SpriteTouch), the question and the back button.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds three cards 5 units apart at x -5, 0 and 5. Each is added to identify.cards in that order
/// and wired to OnCardSingleClick.
/// </summary>
public static class IdentifyScene
{
    [Scene("Identify")]
    static void Build()
    {
        RectTransform canvas = Kit.Canvas();
        Transform game = Kit.Node2D(null, "Game", 0, 0);
        Identify identify = game.gameObject.AddComponent<Identify>();
        Button back = Kit.Button(canvas, "btn_back", -860, 440, 120, 120);
        back.onClick.AddPersistentCall(identify, "OnBtnBack", back);
        identify.question = Kit.Text(canvas, "question", 0, 400, 1000, 120).transform;
        identify.cards = new List<Transform>();
        for (int i = 0; i < 3; i++)
        {
            Transform card = Kit.Node2D(game, "card" + (i + 1), -5 + i * 5, -0.5f);
            Kit.Box(card.gameObject, 3, 4);
            Kit.Sprite(card, "shadow", 0.1f, -0.1f);
            Kit.Sprite(card, "icon", 0, 0);
            Kit.Sprite(card, "brand", 0, 0, "Image/Identify/know_card2");
            Kit.Node2D(card, "correct", 0, 0).gameObject.SetActive(false);
            SpriteTouch touch = card.gameObject.AddComponent<SpriteTouch>();
            touch.onClick.AddPersistentCall(identify, "OnCardSingleClick", touch);
            identify.cards.Add(card);
        }
        RectTransform popup = Kit.Canvas("PopupCanvas");
        identify.levelupMask = Kit.Image(popup, "levelupMask", 0, 0, 1920, 1080).transform;
        identify.levelupMask.gameObject.SetActive(false);
    }
}
