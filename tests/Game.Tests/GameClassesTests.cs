using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game's own classes (GameData, LanguageManager, MathUtil, ScheduleManager, UIManager) under the first commit's rules.
public class GameClassesTests
{
    [Fact]
    public void TextsFollowTheChosenLanguageAndFallBackToTheKey()
    {
        Play.Start();
        Localization.Instance.SetLanguageName("French");
        Assert.Equal("Évaluez nous", LanguageManager.instance.GetTargetStr("Rate Us"));
        Assert.Equal("Fermer maintenant", LanguageManager.instance.GetUILanguage()["Close Now"].ToString());
        Assert.False(LanguageManager.instance.GetisArabic());

        Localization.Instance.SetLanguageName("Swedish");
        Assert.Equal("Rate Us", LanguageManager.instance.GetTargetStr("Rate Us"));
        Assert.Equal("Close Now", LanguageManager.instance.GetUILanguage()["Close Now"].ToString());

        Localization.Instance.SetLanguageName("Arabic");
        Assert.True(LanguageManager.instance.GetisArabic());
    }

    [Fact]
    public void GoldIsKeptAcrossARestart()
    {
        Play.Start();
        Assert.Equal(0, GameData.instance.GetGoldNum());
        GameData.instance.AddGoldNum(3);
        GameData.instance.AddGoldNum(-1);

        Play.Restart();
        Assert.Equal(2, GameData.instance.GetGoldNum());
        Transform canvas = GameObject.Find("Canvas").transform;
        UIManager.instance.ShowGoldPage(canvas);
        GameData.instance.AddGoldNum(1);
        UIManager.instance.ShowGoldPage(canvas);
        Assert.Single(canvas.Cast<Transform>(), t => t.name == "gold");
        Assert.Equal("3", GameObject.Find("gold/txt_gold").GetComponent<Text>().text);
    }

    [Fact]
    public void EveryThirdRoundAsksForAnInterstitial()
    {
        Play.Start();
        GameData.instance.GetGameAdisShow();
        GameData.instance.GetGameAdisShow();
        Assert.DoesNotContain("ad: interstitial gamepage", Play.Output);
        GameData.instance.GetGameAdisShow();
        GameData.instance.GetGameAdisShow();
        Assert.Single(Play.Output.Split('\n'), l => l == "ad: interstitial gamepage");
    }

    [Fact]
    public void RandomSortGivesANewListWithTheSameElements()
    {
        Play.Start();
        List<int> list = Enumerable.Range(0, 50).ToList();
        List<int> sorted = list.RandomSort<int>();
        Assert.NotSame(list, sorted);
        Assert.Equal(Enumerable.Range(0, 50), list);
        Assert.Equal(list, sorted.OrderBy(i => i));
        Assert.NotEqual(list, sorted);
    }

    [Fact]
    public void ScheduledActionsRunOnceAfterTheirDelayUnlessCancelled()
    {
        Play.Start();
        int early = 0, late = 0;
        ScheduleManager.Schedule(() => early++, 0.5f);
        ScheduleManager.Schedule(() => late++, 2f, false, 1f);
        Play.Run("wait 0.4");
        Assert.Equal(0, early);
        Play.Run("wait 0.2");
        Assert.Equal(1, early);
        ScheduleManager.UnScheduleAll();
        Play.Run("wait 3");
        Assert.Equal(1, early);
        Assert.Equal(0, late);
    }

    [Fact]
    public void TheScreenMaskTakesTapsUntilUnlocked()
    {
        Play.Start();
        Assert.True(Play.Until("Start", 5));
        UIManager.instance.LockScreen();
        UIManager.instance.LockScreen();
        Play.Run("tap Canvas/btn_shop\nwait 0.2");
        Assert.Null(GameObject.Find("Canvas/ShopPage"));

        UIManager.instance.UnlockScreen();
        Play.Run("wait 0.1\ntap Canvas/btn_shop\nwait 0.2");
        Assert.NotNull(GameObject.Find("Canvas/ShopPage"));
        Assert.Null(GameObject.Find("ScreenMask"));
    }
}
