/*
 * Drives the game from boot through the Start menu by feeding text commands (tap, drag, wait) to
 * Play, then checks scene names, UI texts, visibility, logged output and the GameManager,
 * GameSettingCon and GameData singletons. Boot sets the UI culture before Play.Start, so the
 * localized texts asserted later follow the culture chosen there. Play.Restart stands for a later
 * visit, so values that must outlast a restart, such as the ClickTip visit count, gold and the
 * chosen language, are checked across it. The one test that changes culture restores en-US in
 * finally.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// Boot, the Start menu, gold, parent settings, eye protection and localization, played through the player.
public class StartMenuTests
{
    /// <summary>
    /// The culture must be set before Play.Start, since the texts asserted afterwards come from the
    /// culture in effect at boot; the default en-US gives the English strings other tests expect.
    /// </summary>
    static void Boot(string culture = "en-US")
    {
        CultureInfo.CurrentUICulture = new CultureInfo(culture);
        Play.Start();
        Assert.True(Play.Until("Start", 3));
    }

    [Fact]
    public void BootRefreshesTheSettingsChecksTheStoreAndLoadsStartAfterTwoSeconds()
    {
        // Timing trace: at 0.1 s the store check is logged and the settings panel already exists,
        // hidden, with English text; at 1.8 s startAnimation is active, and Start must follow
        // within 0.5 s more, so Start arrives at about two seconds.
        CultureInfo.CurrentUICulture = new CultureInfo("en-US");
        Play.Start();
        Play.Run("wait 0.1");
        Assert.Contains("iap: check", Play.Output);
        Assert.Equal("Eyesight Protection", GameSettingCon.instance.transform.Find("eye/txt_title").GetComponent<Text>().text);
        Assert.False(GameSettingCon.instance.gameObject.activeSelf);
        Play.Run("wait 1.7");
        Assert.Equal("startAnimation", SceneManager.GetActiveScene().name);
        Assert.True(Play.Until("Start", 0.5));
        Play.Run("wait 0.1");
        Assert.Contains("ad: banner", Play.Output);
        Assert.Contains("ad: native icon", Play.Output);
        // Once Start is up, banner and native-icon ads are logged and the settings panel sits
        // under GameManager's transform rather than under the scene canvas.
        Assert.Same(GameManager.instance.transform, GameSettingCon.instance.transform.parent);
    }

    [Fact]
    public void EveryGameButtonLoadsItsScene()
    {
        // paths and scenes are parallel arrays: paths[i] is a button under Canvas/Rect/Content and
        // scenes[i] is the scene it must load; identify, flipcard and findsame all go through
        // LevelSelect.
        string[] paths = { "car1/sizegame", "car1/heightgame", "car1/weightgame", "car1/amountgame", "car2/numbergame",
            "car2/tailgame", "car2/identify", "car2/listen", "car2/flipcard", "car2/findsame" };
        string[] scenes = { "sizegame", "heightgame", "weightgame", "amountgame", "numbergame",
            "tailgame", "LevelSelect", "Listen", "LevelSelect", "LevelSelect" };
        Boot();
        for (int i = 0; i < paths.Length; i++)
        {
            // A restart before each tap makes every button start from a fresh Start scene; the
            // path passed as the assert message names the button that failed.
            Play.Restart();
            Assert.True(Play.Until("Start", 3));
            Play.Run("tap Canvas/Rect/Content/" + paths[i]);
            Assert.True(Play.Until(scenes[i], 0.5), paths[i]);
        }
    }

    [Fact]
    public void ClickTipOnTheFirstThreeVisitsSignEveryFiveSecondsAndScrollKept()
    {
        Boot();
        Assert.True(Play.Shown("Canvas/Rect/Content/ClickTip"));
        Transform sign = Player.Find("Canvas/sign");
        // The sign's scale is still 1 at 3.5 s but above 1.01 at 5.5 s, which is how the
        // five-second pulse is checked.
        Play.Run("wait 3.5");
        Assert.Equal(1, sign.localScale.x, 3);
        Play.Run("wait 2");
        Assert.True(sign.localScale.x > 1.01f);

        // Dragging from x 600 to x 300 scrolls the content left, so its anchored x must fall below
        // -100.
        Play.Run("drag 600 100 300 100");
        float x = Player.Find("Canvas/Rect/Content").GetComponent<RectTransform>().anchoredPosition.x;
        Assert.True(x < -100);
        Play.Run("tap Canvas/Rect/Content/car1/sizegame");
        Assert.True(Play.Until("sizegame", 0.5));
        Play.Run("tap Canvas/btn_back");
        Assert.True(Play.Until("Start", 1));
        Play.Run("wait 0.1");
        // After a round trip to sizegame the scroll position comes back within one unit, and the
        // tip still shows because this is only the second visit.
        Assert.Equal(x, Player.Find("Canvas/Rect/Content").GetComponent<RectTransform>().anchoredPosition.x, 1);
        Assert.True(Play.Shown("Canvas/Rect/Content/ClickTip"));

        // Boot was visit 1 and the return from sizegame visit 2, so the restarts give visits 3 and
        // 4: the tip shows on visit 3 only.
        for (int visit = 3; visit <= 4; visit++)
        {
            Play.Restart();
            Assert.True(Play.Until("Start", 3));
            Play.Run("wait 0.1");
            Assert.Equal(visit == 3, Play.Shown("Canvas/Rect/Content/ClickTip"));
        }
    }

    [Fact]
    public void AWinAddsACoinThatStaysAfterARestart()
    {
        Boot();
        // The tap script plays one sizegame round expected to win, with 3 s for the result, and
        // the gold label in sizegame must then read 1.
        Play.Run("tap Canvas/Rect/Content/car1/sizegame\nwait 2\ntap Canvas/game/sizegame/bg_left\ntap Canvas/game/sizegame/bg_right\nwait 3");
        Assert.Equal("1", Play.Text("Canvas/gold/txt_gold"));
        Play.Restart();
        Assert.True(Play.Until("Start", 3));
        Play.Run("tap Canvas/Rect/Content/car1/sizegame\nwait 1");
        Assert.Equal("1", Play.Text("Canvas/gold/txt_gold"));
    }

    [Fact]
    public void ParentSettingsReachGameManagerAndTheLanguageRefreshesTheTexts()
    {
        Boot();
        Play.Run("tap Canvas/btn_parent");
        Assert.True(Play.Shown("Canvas/GameSetting/language"));
        Play.Run("tap Canvas/GameSetting/eye/keep/btn_off");
        // The keep off and on buttons write straight into GameManager's eye mode and move the mark
        // between them.
        Assert.False(GameManager.instance.GetisOpneKeepEyeMode());
        Assert.True(Play.Shown("Canvas/GameSetting/eye/keep/btn_off/mark"));
        Assert.False(Play.Shown("Canvas/GameSetting/eye/keep/btn_on/mark"));
        Play.Run("tap Canvas/GameSetting/eye/keep/btn_on");
        Assert.True(GameManager.instance.GetisOpneKeepEyeMode());

        Play.Run("tap Canvas/GameSetting/language/languages/French");
        // Choosing French stores it under CustomLanguage in PlayerPrefs and re-texts both the
        // settings panel and the Start canvas at once.
        Assert.Equal("French", PlayerPrefs.GetString("CustomLanguage"));
        Assert.Equal("Protection de la vue", Play.Text("Canvas/GameSetting/eye/txt_title"));
        Assert.Equal("Français", Play.Text("Canvas/GameSetting/language/txt_language"));
        Assert.Equal("Évaluez nous", Play.Text("Canvas/btn_evalute/txt_evalute"));
        Assert.True(Play.Shown("Canvas/GameSetting/language/languages/French/mark"));

        Play.Run("tap Canvas/GameSetting/btn_close");
        Assert.False(GameSettingCon.instance.gameObject.activeSelf);
        Assert.Same(GameManager.instance.transform, GameSettingCon.instance.transform.parent);
        Play.Run("tap Canvas/Rect/Content/car1/sizegame\nwait 0.5\ntap Canvas/btn_back");
        Assert.True(Play.Until("Start", 1));
        Play.Run("tap Canvas/btn_parent");
        Assert.True(Play.Shown("Canvas/GameSetting"));
    }

    [Fact]
    public void EyeProtectionShowsTheBreakCountdownThenPlayGoesOnAndSettingsEndIt()
    {
        Boot();
        // The btn_1 choices give a play time of about a minute: no break at 59 s, a break at 61 s,
        // and the countdown then reads 0:58 or 0:59.
        Play.Run("tap Canvas/btn_parent\ntap Canvas/GameSetting/eye/gametime/btn_1\ntap Canvas/GameSetting/eye/relaxtime/btn_1\ntap Canvas/GameSetting/btn_close");
        Play.Run("wait 59");
        Assert.False(Play.Shown("Canvas/RelaxPage"));
        Play.Run("wait 2");
        Assert.True(Play.Shown("Canvas/RelaxPage"));
        Assert.Matches("^0:5[89]$", Play.Text("Canvas/RelaxPage/bg_time/txt_time"));
        Assert.Equal("Close Now", Play.Text("Canvas/RelaxPage/btn_setting/txt_setting"));
        // While the break shows, tapping a game does not leave Start.
        Play.Run("tap Canvas/Rect/Content/car1/sizegame\nwait 0.2");
        Assert.Equal("Start", SceneManager.GetActiveScene().name);

        // Opened from the break, settings shows only the eye section; closing it does not end the
        // break, which still shows 55 s later and is gone by 60 s.
        Play.Run("tap Canvas/RelaxPage/btn_setting");
        Assert.True(Play.Shown("Canvas/GameSetting/eye"));
        Assert.False(Play.Shown("Canvas/GameSetting/language"));
        Play.Run("tap Canvas/GameSetting/btn_close\nwait 55");
        Assert.True(Play.Shown("Canvas/RelaxPage"));
        Play.Run("wait 5");
        Assert.False(Play.Shown("Canvas/RelaxPage"));

        // changing the playing time, or turning eye protection off, ends a shown break
        foreach (string option in new[] { "gametime/btn_1", "keep/btn_off" })
        {
            // Waiting 61 s gives a full play minute, so each option is tried against a fresh
            // break.
            Play.Run("wait 61");
            Assert.True(Play.Shown("Canvas/RelaxPage"));
            Play.Run("tap Canvas/RelaxPage/btn_setting\ntap Canvas/GameSetting/eye/" + option + "\nwait 0.1");
            Assert.False(Play.Shown("Canvas/RelaxPage"));
            Play.Run("tap Canvas/GameSetting/btn_close");
        }
        Play.Run("tap Canvas/Rect/Content/car1/sizegame");
        Assert.True(Play.Until("sizegame", 0.5));
    }

    [Fact]
    public void TextsFollowTheSystemLanguageAndFallBackToTheKey()
    {
        try
        {
            // fr-FR and ar-EG have translations; nl-NL has none, so texts fall back to the key
            // ("Rate Us", "Language") and no language, English included, is marked.
            Boot("fr-FR");
            Assert.Equal("Évaluez nous", Play.Text("Canvas/btn_evalute/txt_evalute"));
            Boot("ar-EG");
            Assert.Equal("قيمنا", Play.Text("Canvas/btn_evalute/txt_evalute"));
            Boot("nl-NL");
            Assert.Equal("Rate Us", Play.Text("Canvas/btn_evalute/txt_evalute"));
            Play.Run("tap Canvas/btn_parent");
            Assert.Equal("Language", Play.Text("Canvas/GameSetting/language/txt_language"));
            Assert.False(Play.Shown("Canvas/GameSetting/language/languages/English/mark"));
            // A language picked in settings overrides the system culture at once.
            Play.Run("tap Canvas/GameSetting/language/languages/ChineseSimplified");
            Assert.Equal("评价我们", Play.Text("Canvas/btn_evalute/txt_evalute"));
        }
        finally
        {
            // Restores the culture that Boot uses by default so later tests see English.
            CultureInfo.CurrentUICulture = new CultureInfo("en-US");
        }
    }
}
