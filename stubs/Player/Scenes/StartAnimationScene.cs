// Stand-in for the Unity scene startAnimation: the GameManager object with its hidden GameSetting page, and the boot canvas.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the GameManager with its settings page, left inactive, then the boot canvas. In each
/// option row only the button at the chosen index shows its mark, so ON, 60 min and 2 min start
/// marked, and the language row, given -1, marks none.
/// </summary>
static class StartAnimationScene
{
    [Scene("startAnimation")]
    static void Build()
    {
        Transform manager = Kit.Node2D(null, "GameManager", 0, 0);
        manager.gameObject.AddComponent<GameManager>();
        Setting(manager);

        RectTransform canvas = Kit.Canvas();
        canvas.gameObject.AddComponent<UI_startAnimation>();
        Kit.Image(canvas, "logo", 0, 0, 800, 400);
    }

    // the parent settings page: the eye-protection part (on/off, playing and break time) and the language part
    static void Setting(Transform manager)
    {
        Image page = Kit.Image(manager, "GameSetting", 0, 0, 1920, 1080);
        page.rectTransform.anchorMin = Vector2.zero;
        page.rectTransform.anchorMax = Vector2.one;
        page.color = new Color(0, 0, 0, 0.8f);
        GameSettingCon con = page.gameObject.AddComponent<GameSettingCon>();

        RectTransform eye = Kit.Node(page.transform, "eye", 0, 150, 1600, 600);
        Kit.Text(eye, "txt_title", 0, 260, 800, 80);
        Options(con, "KeepEyeBtnClick", Kit.Node(eye, "keep", 0, 170, 600, 100), new[] { "btn_on", "btn_off" }, new[] { "ON", "OFF" }, 0);
        Kit.Text(eye, "txt_gametime", 0, 70, 800, 80);
        Options(con, "GameTimeBtnClick", Kit.Node(eye, "gametime", 0, -20, 1300, 100),
            new[] { "btn_1", "btn_10", "btn_20", "btn_30", "btn_60" }, new[] { "1 min", "10 min", "20 min", "30 min", "60 min" }, 4);
        Kit.Text(eye, "txt_relaxtime", 0, -120, 800, 80);
        Options(con, "RelaxTimeBtnClick", Kit.Node(eye, "relaxtime", 0, -210, 1050, 100),
            new[] { "btn_1", "btn_2", "btn_5", "btn_10" }, new[] { "1 min", "2 min", "5 min", "10 min" }, 1);

        RectTransform language = Kit.Node(page.transform, "language", 0, -330, 1600, 250);
        Kit.Text(language, "txt_language", 0, 70, 800, 80);
        Options(con, "LanguageBtnClick", Kit.Node(language, "languages", 0, -30, 1300, 100),
            new[] { "English", "ChineseSimplified", "French", "German", "Japanese" }, new[] { "English", "简体中文", "Français", "Deutsch", "日本語" }, -1);

        Button close = Kit.Button(page.transform, "btn_close", 860, 440, 120, 120);
        close.onClick.AddPersistentCall(con, "CloseBtnClick", close);
        page.gameObject.SetActive(false);
    }

    // a row of choice buttons 250 px apart; the chosen one shows its mark
    static void Options(GameSettingCon con, string method, RectTransform row, string[] names, string[] texts, int chosen)
    {
        for (int i = 0; i < names.Length; i++)
        {
            Button b = Kit.Button(row, names[i], (i - (names.Length - 1) / 2f) * 250, 0, 230, 100);
            Kit.Text(b.transform, "Text", 0, 0, 230, 100, texts[i]);
            Kit.Image(b.transform, "mark", 90, 30, 40, 40).gameObject.SetActive(i == chosen);
            b.onClick.AddPersistentCall(con, method, b);
        }
    }
}
