// Stands in for Unity's puzzlegame scene: a car carrying the four turned puzzle pieces, its rolling wheels, the dragon and the back button.
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

static class PuzzleGameScene
{
    [Scene("puzzlegame")]
    static void Build()
    {
        RectTransform canvas = Kit.Canvas();
        puzzlegameC game = canvas.gameObject.AddComponent<puzzlegameC>();
        Kit.Image(canvas, "bg", 0, 0, 1920, 1080);

        // the car drives in from the right; the pieces are the quarters of one picture
        RectTransform car = Kit.Node(canvas, "car", 1391, -40, 900, 800);
        RectTransform mainbg = Kit.Node(car, "mainbg", 0, 60, 600, 600);
        Kit.Image(mainbg, "main", 0, 0, 600, 600).gameObject.SetActive(false);
        for (int i = 1; i < 5; i++)
        {
            float x = i % 2 == 1 ? -150 : 150, y = i < 3 ? 150 : -150;
            RectTransform piece = Kit.Node(mainbg, i.ToString(), x, y, 300, 300);
            Kit.Box(piece.gameObject, 300, 300);
            Kit.Image(piece, "main", -x, -y, 600, 600);
        }
        for (int i = 0; i < 3; i++)
        {
            DOTweenAnimation wheel = Kit.Image(car, i == 0 ? "wheel" : "wheel" + i, -300 + 300 * i, -330, 120, 120).gameObject.AddComponent<DOTweenAnimation>();
            wheel.animationType = DOTweenAnimation.AnimationType.LocalRotate;
            wheel.endValueV3 = new Vector3(0, 0, 360);
            wheel.optionalRotationMode = RotateMode.FastBeyond360;
            wheel.easeType = Ease.Linear;
            wheel.loops = -1;
            wheel.autoKill = false;
        }
        game.mainTrans = mainbg;
        game.carTrans = car;
        game.drgonTrans = Kit.Node(canvas, "dragon", -700, -250, 300, 300);
        game.drgonTrans.gameObject.AddComponent<Bones2D.Armature>().animator = game.drgonTrans.gameObject.AddComponent<Animator>();

        Button back = Kit.Button(canvas, "btn_back", -860, 440, 120, 120);
        back.onClick.AddPersistentCall(game, "QuitBtnClick", back);
    }
}
