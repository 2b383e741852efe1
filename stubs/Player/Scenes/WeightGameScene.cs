// Stands in for Unity's weightgame scene: the question and a balance whose beam carries the left and the right animal.
using UnityEngine;
using UnityEngine.UI;

static class WeightGameScene
{
    [Scene("weightgame")]
    static void Build()
    {
        RectTransform canvas = Kit.Canvas();
        weightgameC game = canvas.gameObject.AddComponent<weightgameC>();
        Kit.Image(canvas, "bg", 0, 0, 1920, 1080);
        Kit.Text(canvas, "txt_info", 0, 420, 1200, 120);

        // the animals drop from above onto the pans at the beam's ends
        RectTransform scale = Kit.Node(canvas, "scale", 0, -300, 1000, 500);
        Kit.Image(scale, "stand", 0, -100, 100, 300);
        RectTransform beam = Kit.Image(scale, "main", 0, 0, 900, 40).rectTransform;
        foreach (string side in new[] { "left", "right" })
        {
            Kit.Box(Kit.Image(beam, side, side == "left" ? -279 : 237, 884, 280, 280).gameObject, 280, 280);
        }
        game.mainTrans = scale;

        Button back = Kit.Button(canvas, "btn_back", -860, 440, 120, 120);
        back.onClick.AddPersistentCall(game, "QuitBtnClcik", back);
    }
}
