// Stands in for Unity's sizegame scene: the question, the holder the size game prefab goes into, the tick and the back button.
using UnityEngine;
using UnityEngine.UI;

static class SizeGameScene
{
    [Scene("sizegame")]
    static void Build()
    {
        RectTransform canvas = Kit.Canvas();
        UI_sizegame game = canvas.gameObject.AddComponent<UI_sizegame>();
        Kit.Image(canvas, "bg", 0, 0, 1920, 1080);
        Kit.Text(canvas, "txt_tip", 0, 420, 1200, 120);
        Kit.Node(canvas, "game", 0, 0, 1920, 1080);
        Kit.Image(canvas, "correctTex", 0, 0, 300, 300).color = new Color(1, 1, 1, 0);

        Button back = Kit.Button(canvas, "btn_back", -860, 440, 120, 120);
        back.onClick.AddPersistentCall(game, "QuitBtnClick", back);
    }
}
