// Stands in for Unity's amountgame scene: the question and two boats of animals that sail in from the right, with the boy and the girl.
using UnityEngine;
using UnityEngine.UI;

static class AmountGameScene
{
    [Scene("amountgame")]
    static void Build()
    {
        RectTransform canvas = Kit.Canvas();
        amountgameC game = canvas.gameObject.AddComponent<amountgameC>();
        Kit.Image(canvas, "bg", 0, 0, 1920, 1080);
        Kit.Text(canvas, "txt_info", 0, 420, 1200, 120);
        game.boat1Trans = Boat(canvas, "boat1", 1180, 31, "boy");
        game.boat2Trans = Boat(canvas, "boat2", 1200, -78, "girl");

        Button back = Kit.Button(canvas, "btn_back", -860, 440, 120, 120);
        back.onClick.AddPersistentCall(game, "QuitBtnClick", back);
    }

    // a tap anywhere on the hull picks the boat
    static Transform Boat(Transform canvas, string name, float x, float y, string child)
    {
        RectTransform boat = Kit.Node(canvas, name, x, y, 420, 400);
        Kit.Box(Kit.Image(boat, "hull", 0, 0, 420, 400).gameObject, 420, 400);
        RectTransform main = Kit.Node(boat, "main", 40, 60, 300, 300);
        for (int i = 1; i < 10; i++)
        {
            Kit.Image(main, i.ToString(), -100 + 100 * ((i - 1) % 3), 100 - 100 * ((i - 1) / 3), 90, 90).gameObject.SetActive(false);
        }
        RectTransform kid = Kit.Node(boat, child, -160, -60, 120, 200);
        kid.gameObject.AddComponent<Bones2D.Armature>().animator = kid.gameObject.AddComponent<Animator>();
        Kit.Image(boat, "correct", 0, 0, 160, 160).color = new Color(1, 1, 1, 0);
        return boat;
    }
}
