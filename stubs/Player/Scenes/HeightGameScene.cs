// Stands in for Unity's heightgame scene: the question and two animals side by side, each with its tick and touch area.
using UnityEngine;
using UnityEngine.UI;

static class HeightGameScene
{
    [Scene("heightgame")]
    static void Build()
    {
        RectTransform canvas = Kit.Canvas();
        heightgameC game = canvas.gameObject.AddComponent<heightgameC>();
        Kit.Image(canvas, "bg", 0, 0, 1920, 1080);
        Kit.Text(canvas, "txt_info", 0, 420, 1200, 120);

        // the animals grow in from nothing
        RectTransform main = Kit.Node(canvas, "main", 0, -60, 1600, 760);
        foreach (string side in new[] { "left", "right" })
        {
            Image animal = Kit.Image(main, side, side == "left" ? -420 : 420, 0, 500, 700);
            animal.transform.localScale = new Vector3(0.01f, 0.01f, 1);
            Kit.Box(Kit.Node(animal.transform, "touch", 0, 0, 500, 700).gameObject, 500, 700);
            Kit.Image(animal.transform, "correct", 0, -250, 160, 160).color = new Color(1, 1, 1, 0);
        }
        game.mainTrans = main;

        Button back = Kit.Button(canvas, "btn_back", -860, 440, 120, 120);
        back.onClick.AddPersistentCall(game, "QuitBtnClick", back);
    }
}
