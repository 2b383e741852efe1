// Stand-in for the Unity scene Dollmachine: the claw machine, its pay panel, basket and back buttons.
using UnityEngine;
using UnityEngine.UI;

static class DollmachineScene
{
    // world units; the machine's root sits at the origin, its arm hangs at the top over the chute (x -4)
    static readonly string[] toys = { "bear", "rabbit", "duck", "panda" };

    [Scene("Dollmachine")]
    static void Build()
    {
        RectTransform canvas = Kit.Canvas();
        Transform root = Kit.Node2D(null, "Dollmachine", 0, 0);
        Dollmachine dm = root.gameObject.AddComponent<Dollmachine>();

        // toys stand on the floor (y -0.1); each one's collider is its child, as Dollmachine reads collider.transform.parent
        Transform box = Kit.Node2D(root, "Box", 0, 0);
        Transform toysNode = Kit.Node2D(box, "Toys", 0, 0);
        for (int i = 0; i < toys.Length; i++)
        {
            SpriteRenderer toy = Kit.Sprite(toysNode, toys[i], -2.2f + 1.8f * i, 0.5f, "Image/Dollmachine/" + toys[i]);
            Kit.Box(Kit.Node2D(toy.transform, "body", 0, 0).gameObject, 1.1f, 1.2f);
        }
        dm.bottom = Kit.Node2D(box, "bottom", 0, -0.2f);
        Kit.Box(dm.bottom.gameObject, 10, 0.2f);

        // the arm's only child is its frame (Dollmachine counts arm children to tell a carried toy);
        // the claws hinge beside the frame, open sideways and close downwards (+90 left, -90 right)
        dm.arm = Kit.Node2D(root, "arm", -4, 4.71f);
        dm.frame = Kit.Sprite(dm.arm, "frame", 0, 0).transform;
        Kit.Box(dm.frame.gameObject, 0.5f, 0.4f).isTrigger = true;
        dm.frame.gameObject.AddComponent<TriggerEvent>();
        dm.frame1 = Claw(dm.frame, "frame1", -1);
        dm.frame2 = Claw(dm.frame, "frame2", 1);

        dm.pole = Kit.Sprite(root, "Pole", 2, -3).transform;
        dm.pole.gameObject.layer = LayerMask.NameToLayer("Pole");
        Kit.Box(dm.pole.gameObject, 1, 1.6f);

        SpriteRenderer button = Kit.Sprite(root, "button", -1.5f, -3, "Image/Dollmachine/button_1");
        Kit.Box(button.gameObject, 1.6f, 1.6f);
        SpriteTouch touch = button.gameObject.AddComponent<SpriteTouch>();
        touch.onClick.AddPersistentCall(dm, "OnButtonSingleClick", touch);
        dm.button = button.transform;

        dm.hole = Kit.Node2D(root, "hole", -3.5f, -3);
        dm.toy0Prefab = Kit.Sprite(root, "toy0", -4, 4.71f).transform;

        Transform show = Kit.Node2D(root, "toyShow", 0, 1.5f);
        Kit.Sprite(show, "light", 0, 0);
        Kit.Sprite(show, "icon", 0, 0);
        show.gameObject.SetActive(false);
        dm.toyShowPrefab = show;

        // the pay panel is a template: Dollmachine clones it, stretched over the canvas, and each coin flies into the hole
        RectTransform pay = Kit.Node(canvas, "pay", 0, 0, 1920, 1080);
        pay.anchorMin = Vector2.zero;
        pay.anchorMax = Vector2.one;
        RectTransform coins = Kit.Node(pay, "Coins", 650, -430, 450, 150);
        for (int i = 0; i < 3; i++)
        {
            Button coin = Kit.Button(coins, "coin" + i, -150 + 150 * i, 0, 120, 120);
            coin.onClick.AddPersistentCall(dm, "OnBtnCoin", coin);
        }
        pay.gameObject.SetActive(false);
        dm.payPrefab = pay;

        Button basket = Kit.Button(canvas, "btn_basket", 820, 330, 200, 200);
        basket.onClick.AddPersistentCall(dm, "OnBtnBasket", basket);
        dm.btnBasket = basket.transform;
        Button back = Kit.Button(canvas, "btn_back", -850, 430, 140, 140);
        back.onClick.AddPersistentCall(dm, "OnBtnBack", back);
    }

    static Transform Claw(Transform frame, string name, int side)
    {
        Transform claw = Kit.Sprite(frame, name, 0.4f * side, 0.1f).transform;
        BoxCollider2D box = Kit.Box(claw.gameObject, 0.5f, 0.2f);
        box.offset = new Vector2(0.25f * side, 0);
        box.isTrigger = true;
        claw.gameObject.AddComponent<TriggerEvent>();
        claw.gameObject.AddComponent<Clip>();
        return claw;
    }
}
