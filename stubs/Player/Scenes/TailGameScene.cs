// Stands in for Unity's tailgame scene: an animal's tail, a column of three animals rising from below, the dragon with its magic hand.
using UnityEngine;
using UnityEngine.UI;

static class TailGameScene
{
    [Scene("tailgame")]
    static void Build()
    {
        RectTransform canvas = Kit.Canvas();
        tailgameC game = canvas.gameObject.AddComponent<tailgameC>();
        Kit.Image(canvas, "bg", 0, 0, 1920, 1080);

        // the whole animal hides below its tail until the right one is picked
        RectTransform main = Kit.Node(canvas, "main", -300, -60, 700, 700);
        Kit.Image(main, "main", 0, -300, 600, 500).gameObject.SetActive(false);
        Kit.Image(main, "tail", 250, -120, 300, 200);

        RectTransform choose = Kit.Node(canvas, "chooseUI", 600, -1000, 300, 900);
        for (int i = 1; i < 4; i++)
        {
            RectTransform choice = Kit.Node(choose, i.ToString(), 0, 300 - 300 * i, 260, 260);
            Kit.Box(choice.gameObject, 260, 260);
            Kit.Image(choice, "main", 0, 0, 240, 240);
            Kit.Image(choice, "correct", 80, -80, 100, 100).color = new Color(1, 1, 1, 0);
        }

        RectTransform hand = Kit.Image(canvas, "hand", -760, 60, 120, 300).rectTransform;
        Kit.Node(hand, "magicwand", 0, 150, 40, 40);
        RectTransform dragon = Kit.Node(canvas, "dragon", -760, -300, 300, 300);
        dragon.gameObject.AddComponent<Bones2D.Armature>().animator = dragon.gameObject.AddComponent<Animator>();
        game.mainTrans = main;
        game.chooseUI = choose;
        game.handTrans = hand;
        game.drgonTrans = dragon;

        Button back = Kit.Button(canvas, "btn_back", -860, 440, 120, 120);
        back.onClick.AddPersistentCall(game, "QuitBtnClick", back);
    }
}
