// Stands in for Unity's chooseword scene: the word train's choose panel (a button per animal word) and its game container.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Lays out a button per entry of Words, eight per row 220 px apart, with rows 150 px apart, so 46
/// words take six rows.
/// </summary>
public static class ChoosewordScene
{
    static readonly string[] Words = { "bee", "fox", "cow", "pig", "camel", "ant", "horse", "bunny", "bear", "deer", "cat", "crab",
        "dog", "donkey", "duck", "eagle", "fish", "frog", "goose", "hippo", "panda", "lion", "koala", "hen", "tucan", "tiger", "turtle",
        "walrus", "wolf", "whale", "owl", "moose", "parrot", "pigeon", "sheep", "mouse", "swan", "spider", "snake", "racoon", "sloth",
        "shark", "seal", "robin", "rhino", "snail" };

    [Scene("chooseword")]
    static void Build()
    {
        RectTransform canvas = Kit.Canvas();
        UI_wordgame ui = canvas.gameObject.AddComponent<UI_wordgame>();
        Kit.Node(canvas, "game", 0, 0, 1920, 1080);
        Button back = Kit.Button(canvas, "btn_back", -860, 440, 120, 120);
        back.onClick.AddPersistentCall(ui, "gameQuitBtnClick", back);
        RectTransform choose = Kit.Node(canvas, "choosegame", 0, 0, 1920, 1080);
        Kit.Image(choose, "bg", 0, 0, 1920, 1080);
        Button quit = Kit.Button(choose, "btn_back", -860, 440, 120, 120);
        quit.onClick.AddPersistentCall(ui, "chooseQuitBtnClick", quit);
        for (int i = 0; i < Words.Length; i++)
        {
            Button word = Kit.Button(choose, Words[i], -770 + i % 8 * 220, 300 - i / 8 * 150, 200, 120);
            Kit.Text(word.transform, "txt", 0, 0, 200, 120, Words[i]);
            word.gameObject.AddComponent<worldgameBtn>();
        }
    }
}
