// Stand-in for the Unity scene Start: the game cars in a scroll view, the locks over them, the top buttons and the sign.
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

static class StartScene
{
    [Scene("Start")]
    static void Build()
    {
        RectTransform canvas = Kit.Canvas();
        UI_Start ui = canvas.gameObject.AddComponent<UI_Start>();

        Image rect = Kit.Image(canvas, "Rect", 0, 0, 1920, 1080);
        rect.color = new Color(0.6f, 0.85f, 1);
        RectTransform content = Kit.Node(rect.transform, "Content", 0, 0, 2400, 1080);
        ScrollRect scroll = rect.gameObject.AddComponent<ScrollRect>();
        scroll.content = content;
        scroll.vertical = false;

        // car1 and car2 on the upper track, the green and red cars and the doll machine below
        Car(ui, content, "car1", -560, 200, 640, 340, new[] { "sizegame", "heightgame", "weightgame", "amountgame" },
            new[] { "sizeGameClick", "heightGameClick", "weightGameClick", "countGameClick" });
        Car(ui, content, "car2", 380, 200, 960, 340, new[] { "numbergame", "tailgame", "identify", "listen", "flipcard", "findsame" },
            new[] { "numberGameClick", "tailGameClick", "identifyGameClick", "listenGameClick", "flipcardGameClick", "findsameGameClick" });
        Car(ui, content, "car3", -560, -230, 400, 300, new[] { "wordgame" }, new[] { "wordGameClick" });
        Car(ui, content, "car4", -60, -230, 400, 300, new[] { "puzzlegame" }, new[] { "puzzleGameClick" });
        Wire(ui, "DollBtnClick", Kit.Button(content, "btn_doll", 420, -230, 360, 300));

        RectTransform locks = Kit.Node(content, "AllLockCon", 0, 0, 1920, 1080);
        locks.gameObject.AddComponent<AllLockCon>();
        Lock(locks, "lock_green", -560, GameData.iapType.green);
        Lock(locks, "lock_red", -60, GameData.iapType.red);
        Wire(ui, "EvaluteBtnClick", Kit.Button(locks, "evalute", 420, -230, 360, 300));

        Image sign = Kit.Image(canvas, "sign", 0, 440, 500, 160);
        DOTweenAnimation anim = sign.gameObject.AddComponent<DOTweenAnimation>();
        anim.animationType = DOTweenAnimation.AnimationType.Scale;
        anim.endValueV3 = new Vector3(1.1f, 1.1f, 1);
        anim.duration = 0.5f;
        anim.loops = 2;
        anim.loopType = LoopType.Yoyo;
        anim.autoKill = false;

        Wire(ui, "ParentBtnClick", Kit.Button(canvas, "btn_parent", -860, 440, 140, 140));
        Wire(ui, "shopBtnClick", Kit.Button(canvas, "btn_shop", -680, 440, 140, 140));
        Button evalute = Kit.Button(canvas, "btn_evalute", 720, 440, 360, 120);
        Kit.Text(evalute.transform, "txt_evalute", 0, 0, 340, 100);
        Wire(ui, "EvaluteBtnClick", evalute);

        StartMoreGames.Build(canvas);
    }

    static void Car(UI_Start ui, Transform content, string name, float x, float y, float w, float h, string[] games, string[] methods)
    {
        Image car = Kit.Image(content, name, x, y, w, h);
        int columns = games.Length == 1 ? 1 : games.Length / 2;
        for (int i = 0; i < games.Length; i++)
        {
            float gx = games.Length == 1 ? 0 : (i % columns - (columns - 1) / 2f) * 300;
            float gy = games.Length == 1 ? 0 : (i < columns ? 75 : -75);
            Wire(ui, methods[i], Kit.Button(car.transform, games[i], gx, gy, 280, 130));
        }
    }

    // a lock covers its whole car, so a tap on the car's game lands on the lock
    static void Lock(Transform locks, string name, float x, GameData.iapType type)
    {
        Kit.Button(locks, name, x, -230, 400, 300).gameObject.AddComponent<LockCon>().currentType = type;
    }

    static void Wire(UI_Start ui, string method, Button button)
    {
        button.onClick.AddPersistentCall(ui, method, button);
    }
}
