// Stands in for Unity's numbergame scene: three groups of animals with their number spots, four number cards to drag, the light and the back button.
using UnityEngine;
using UnityEngine.UI;

static class NumberGameScene
{
    [Scene("numbergame")]
    static void Build()
    {
        RectTransform canvas = Kit.Canvas();
        numbergameC game = canvas.gameObject.AddComponent<numbergameC>();
        Kit.Image(canvas, "bg", 0, 0, 1920, 1080);

        RectTransform main = Kit.Node(canvas, "main", 0, 120, 1920, 700);
        Kit.Image(main, "light", 0, 0, 1800, 600).gameObject.AddComponent<Animator>().enabled = false;
        for (int g = 1; g < 4; g++)
        {
            RectTransform group = Kit.Node(main, g.ToString(), -1200 + 600 * g, 0, 500, 500);
            for (int i = 1; i < 10; i++)
            {
                Kit.Image(group, i.ToString(), -140 + 140 * ((i - 1) % 3), 160 - 140 * ((i - 1) / 3), 120, 120).gameObject.SetActive(false);
            }
            Kit.Node(group, "pos", 0, -320, 160, 160);
            group.gameObject.SetActive(false);
        }

        // the number cards wait in a row at the bottom
        RectTransform choose = Kit.Node(canvas, "chooseUI", 0, -420, 1920, 200);
        for (int i = 1; i < 5; i++)
        {
            Image card = Kit.Image(choose, i.ToString(), -900 + 360 * i, 0, 160, 160);
            card.gameObject.tag = "Drag";
            Kit.Box(card.gameObject, 160, 160);
            Kit.Text(card.transform, "num", 0, 0, 160, 160);
        }
        game.mainTrans = main;
        game.chooseUI = choose;

        Button back = Kit.Button(canvas, "btn_back", -860, 440, 120, 120);
        back.onClick.AddPersistentCall(game, "QuitBtnClick", back);
    }
}
