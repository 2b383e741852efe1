// Stands in for the word train's Unity prefabs: GamePrefab/wordgame/trainGame, car0..car5 and letter.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds each prefab in code from Kit nodes and images. The train game gets eight pos nodes under
/// bg_box, one for each x,y pair in Spots, added to allPos in order. Each car takes its tint from
/// CarColors by index, so car0 is red and car5 magenta.
/// </summary>
public static class WordgamePrefabs
{
    static readonly float[] Spots = { -700, 250, -420, 40, -150, 280, 120, 60, 380, 300, 620, 80, 820, 320, -820, -20 };
    static readonly Color[] CarColors = { Color.red, Color.yellow, Color.green, Color.cyan, Color.blue, Color.magenta };

    [Prefab("GamePrefab/wordgame/trainGame")]
    static GameObject TrainGame()
    {
        RectTransform root = Kit.Node(null, "trainGame", 0, 0, 1920, 1080);
        root.anchorMin = Vector2.zero;
        root.anchorMax = Vector2.one;
        traingameC game = root.gameObject.AddComponent<traingameC>();
        Kit.Image(root, "bg", 0, 0, 1920, 1080).color = new Color(1, 1, 1, 0.5f);
        RectTransform box = Kit.Node(root, "bg_box", 0, 0, 1920, 1080);
        for (int i = 0; i < Spots.Length; i += 2)
        {
            game.allPos.Add(Kit.Node(box, "pos" + i / 2, Spots[i], Spots[i + 1], 10, 10));
        }
        Kit.Node(box, "letter_box", 0, 0, 1920, 1080);
        Kit.Image(box, "light", 0, 200, 600, 600).gameObject.SetActive(false);
        Image target = Kit.Image(box, "targetTex", 0, 200, 400, 400);
        target.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
        target.gameObject.SetActive(false);
        RectTransform train = Kit.Node(root, "train", 2000, -330, 1200, 300);
        Kit.Image(train, "head", 0, -90, 200, 200);
        Kit.Node(train, "letters", 0, 0, 1200, 300);
        Kit.Image(train, "smoke", 0, 80, 120, 120);
        RectTransform drag = Kit.Node(train, "target", 0, 0, 120, 120);
        Kit.Image(drag, "letter", 0, 0, 90, 90);
        drag.gameObject.SetActive(false);
        Kit.Image(root, "tip", 0, 0, 120, 120).gameObject.SetActive(false);
        return root.gameObject;
    }

    [Prefab("GamePrefab/wordgame/car0")]
    static GameObject Car0() { return Car(0); }

    [Prefab("GamePrefab/wordgame/car1")]
    static GameObject Car1() { return Car(1); }

    [Prefab("GamePrefab/wordgame/car2")]
    static GameObject Car2() { return Car(2); }

    [Prefab("GamePrefab/wordgame/car3")]
    static GameObject Car3() { return Car(3); }

    [Prefab("GamePrefab/wordgame/car4")]
    static GameObject Car4() { return Car(4); }

    [Prefab("GamePrefab/wordgame/car5")]
    static GameObject Car5() { return Car(5); }

    static GameObject Car(int i)
    {
        Image car = Kit.Image(null, "car" + i, 0, 0, 140, 140);
        car.color = CarColors[i];
        Kit.Image(car.transform, "carbg", 0, 10, 120, 100).color = new Color(1, 1, 1, 0);
        Kit.Image(car.transform, "letter", 0, 10, 90, 90).color = new Color(1, 1, 1, 0);
        return car.gameObject;
    }

    [Prefab("GamePrefab/wordgame/letter")]
    static GameObject Letter()
    {
        Image letter = Kit.Image(null, "letter", 0, 0, 120, 120);
        letter.color = new Color(1, 1, 1, 0);
        letter.gameObject.tag = "letter";
        Kit.Box(letter.gameObject, 120, 120);
        Kit.Image(letter.transform, "txt", 0, 0, 90, 90).color = new Color(1, 1, 1, 0);
        return letter.gameObject;
    }
}
