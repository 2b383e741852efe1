/*
 * Checks the Start menu's locked games, shop, parental gate, reward ad and rating button. Each
 * case boots the player with the IAP_SWITCHES environment variable, taps through pages and reads
 * the lines the player prints, such as "iap:", "ad:", "url:", "hint:" and "clip:". A purchase or
 * an ad reward is injected with the hooks BuyForTest and RewardForTest rather than through a
 * store. Cases that set the switches or buy reset them in finally, so the next boot starts locked
 * and without switches.
 */
using System;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// Locks, shop, parental gate, reward ad and rate us on the Start menu, played through the player.
public class LockShopTests
{
    /// <summary>
    /// The green car's game, opened only when the locks are gone; its scene is chooseword.
    /// </summary>
    const string Green = "Canvas/Rect/Content/car3/wordgame";
    /// <summary>
    /// The red car's game, also locked; its scene is puzzlegame.
    /// </summary>
    const string Red = "Canvas/Rect/Content/car4/puzzlegame";
    const string Gate = "Canvas/ParentalGate/number/";

    static void Boot(string switches)
    {
        // Read while the player boots, so it has to be set before Play.Start.
        Environment.SetEnvironmentVariable("IAP_SWITCHES", switches);
        Play.Start();
        Assert.True(Play.Until("Start", 3));
    }

    static void TypeYear(int year)
    {
        foreach (char c in year.ToString())
        {
            Play.Run("tap " + Gate + "btn_" + c);
        }
    }

    [Theory]
    [InlineData("pay_estimate,incentive_ad_2", "Canvas/GreenCarPage")]
    [InlineData("incentive_ad_2", "Canvas/RewardPage")]
    [InlineData("pay_estimate", "Canvas/ShopPage")]
    [InlineData("", null)]
    public void ALockBlocksItsGameAndShowsWhatTheSwitchesSay(string switches, string page)
    {
        try
        {
            Boot(switches);
            Play.Run("tap " + Green + "\nwait 0.1");
            Assert.Equal("Start", SceneManager.GetActiveScene().name);
            if (page == null)
            {
                Assert.Contains("hint: 即将开放，敬请期待", Play.Output);
                return;
            }
            Assert.True(Play.Shown(page));
            Play.Run("tap " + page + "/btn_quit\nwait 0.1");
            Assert.False(Play.Shown(page));
            Play.Run("tap " + Red + "\nwait 0.1");
            Assert.Equal("Start", SceneManager.GetActiveScene().name);
            // With both switches the red car has its own page; with one switch both cars show the
            // same page.
            Assert.True(Play.Shown(page == "Canvas/GreenCarPage" ? "Canvas/RedCarPage" : page));
        }
        finally
        {
            // Cleared even when an assertion fails, because environment variables are shared by
            // every later case in the process.
            Environment.SetEnvironmentVariable("IAP_SWITCHES", null);
        }
    }

    [Fact]
    public void BuyingTheFullVersionHidesTheLocksNowAndAfterARestart()
    {
        try
        {
            Boot("pay_estimate,incentive_ad_2");
            Play.Run("tap " + Red + "\nwait 0.1");
            Assert.True(Play.Shown("Canvas/RedCarPage"));
            // A full-version purchase closes the open car page and hides both car locks, but the
            // rating lock stays; the red game then loads.
            IapManager.instance.BuyForTest("IAPID_FULLVERSION");
            Play.Run("wait 0.1");
            Assert.False(Play.Shown("Canvas/RedCarPage"));
            Assert.False(Play.Shown("Canvas/Rect/Content/AllLockCon/lock_green"));
            Assert.False(Play.Shown("Canvas/Rect/Content/AllLockCon/lock_red"));
            Assert.True(Play.Shown("Canvas/Rect/Content/AllLockCon/evalute"));
            Play.Run("tap " + Red);
            Assert.True(Play.Until("puzzlegame", 0.5));

            // The restart keeps the saved data, and the green game still opens, so the purchase
            // was kept.
            Play.Restart();
            Assert.True(Play.Until("Start", 3));
            Play.Run("tap " + Green);
            Assert.True(Play.Until("chooseword", 0.5));
        }
        finally
        {
            // Undoes the purchase so later cases start locked; Play.Start also calls this.
            IapManager.instance.ClearForTest();
            Environment.SetEnvironmentVariable("IAP_SWITCHES", null);
        }
    }

    [Fact]
    public void ShopShowsItsTextsRestoresAndQuits()
    {
        try
        {
            Boot("");
            Play.Run("tap Canvas/btn_shop\nwait 0.1");
            Assert.Equal("Full version", Play.Text("Canvas/ShopPage/txt_title"));
            Assert.Equal("No Ads", Play.Text("Canvas/ShopPage/txt_ad"));
            Assert.Equal("Restore", Play.Text("Canvas/ShopPage/btn_restore/Text"));
            Play.Run("tap Canvas/ShopPage/btn_restore");
            Assert.Contains("iap: restore", Play.Output);
            Assert.True(Play.Shown("Canvas/ShopPage"));
            Play.Run("tap Canvas/ShopPage/btn_quit\nwait 0.1");
            Assert.False(Play.Shown("Canvas/ShopPage"));

            // A purchase made while the shop is closed leaves the green lock showing until restore
            // is tapped, which then closes the shop and hides the lock.
            IapManager.instance.BuyForTest("IAPID_FULLVERSION");
            Assert.True(Play.Shown("Canvas/Rect/Content/AllLockCon/lock_green"));
            Play.Run("tap Canvas/btn_shop\nwait 0.1\ntap Canvas/ShopPage/btn_restore\nwait 0.1");
            Assert.False(Play.Shown("Canvas/ShopPage"));
            Assert.False(Play.Shown("Canvas/Rect/Content/AllLockCon/lock_green"));
        }
        finally
        {
            IapManager.instance.ClearForTest();
        }
    }

    [Fact]
    public void ParentalGateAgreesToABirthYear16To100YearsAgo()
    {
        // The current year is read once and the birth years are computed from it: year - age is
        // typed, so ages 16 and 100 are the edges.
        int year = DateTime.Now.Year;
        Boot("");
        Play.Run("tap Canvas/btn_shop\nwait 0.1\ntap Canvas/ShopPage/btn_buy\nwait 0.1");
        Assert.Equal("Are you a grown-up?", Play.Text(Gate + "txt_msg1"));
        // Only four digits are kept: typing 12345 leaves 1234, and delete removes the last digit,
        // leaving 123.
        TypeYear(12345);
        Assert.Equal("1234", Play.Text(Gate + "txt_date"));
        Play.Run("tap " + Gate + "btn_delete");
        Assert.Equal("123", Play.Text(Gate + "txt_date"));
        foreach (int age in new[] { 15, 101 })
        {
            // Four deletes clear the three remaining digits on the first pass; on later passes the
            // field is already empty after a rejected check.
            Play.Run("tap " + Gate + "btn_delete\ntap " + Gate + "btn_delete\ntap " + Gate + "btn_delete\ntap " + Gate + "btn_delete");
            TypeYear(year - age);
            Play.Run("tap " + Gate + "btn_check");
            // A rejected year (age 15 or 101) empties the field, keeps the gate open, plays the
            // wrong clip and requests no purchase.
            Assert.Equal("", Play.Text(Gate + "txt_date"));
            Assert.True(Play.Shown("Canvas/ParentalGate"));
        }
        Assert.Contains("clip: wrong", Play.Output);
        Assert.DoesNotContain("iap: buy", Play.Output);
        TypeYear(year - 16);
        Play.Run("tap " + Gate + "btn_check\nwait 0.1");
        Assert.False(Play.Shown("Canvas/ParentalGate"));
        Assert.Contains("iap: buy IAPID_FULLVERSION", Play.Output);
        Assert.True(Play.Shown("Canvas/ShopPage"));
        // The buy request alone does not remove the lock, because no purchase is completed here.
        Assert.True(Play.Shown("Canvas/Rect/Content/AllLockCon/lock_green"));
        Play.Run("tap Canvas/ShopPage/btn_buy\nwait 0.1");
        // Age 100 is also accepted, so both ends of the range are inclusive; quitting the gate
        // leaves the shop open.
        TypeYear(year - 100);
        Play.Run("tap " + Gate + "btn_check\nwait 0.1");
        Assert.False(Play.Shown("Canvas/ParentalGate"));
        Play.Run("tap Canvas/ShopPage/btn_buy\nwait 0.1\ntap " + Gate + "btn_quit\nwait 0.1");
        Assert.False(Play.Shown("Canvas/ParentalGate"));
        Assert.True(Play.Shown("Canvas/ShopPage"));
    }

    [Fact]
    public void RewardAdOpensAllLocksForThisVisit()
    {
        try
        {
            Boot("incentive_ad_2");
            // The ad request is printed and the reward page closes at once, but the locks stay
            // until RewardForTest reports the reward.
            Play.Run("tap " + Green + "\nwait 0.1\ntap Canvas/RewardPage/btn_ad\nwait 0.1");
            Assert.Contains("ad: reward free", Play.Output);
            Assert.False(Play.Shown("Canvas/RewardPage"));
            PluginManagerAD.Instance.RewardForTest();
            Assert.False(Play.Shown("Canvas/Rect/Content/AllLockCon"));
            Play.Run("tap " + Green);
            Assert.True(Play.Until("chooseword", 0.5));
            Play.Restart();
            Assert.True(Play.Until("Start", 3));
            // After a restart the green lock shows again, so the reward lasts only for that visit.
            Assert.True(Play.Shown("Canvas/Rect/Content/AllLockCon/lock_green"));
        }
        finally
        {
            Environment.SetEnvironmentVariable("IAP_SWITCHES", null);
        }
    }

    [Fact]
    public void TheCarPageBuysAfterTheGateAndItsFreeButtonOpensTheLockWithAReward()
    {
        try
        {
            Boot("pay_estimate,incentive_ad_2");
            Play.Run("tap " + Green + "\nwait 0.1\ntap Canvas/GreenCarPage/btn_buy\nwait 0.1");
            // A birth year 30 years back passes the gate; the buy request leaves the car page and
            // the lock in place.
            TypeYear(DateTime.Now.Year - 30);
            Play.Run("tap " + Gate + "btn_check\nwait 0.1");
            Assert.Contains("iap: buy IAPID_FULLVERSION", Play.Output);
            Assert.True(Play.Shown("Canvas/GreenCarPage"));
            Assert.True(Play.Shown("Canvas/Rect/Content/AllLockCon/lock_green"));

            Play.Run("tap Canvas/GreenCarPage/btn_ad\nwait 0.1");
            Assert.Contains("ad: reward free", Play.Output);
            PluginManagerAD.Instance.RewardForTest();
            Assert.False(Play.Shown("Canvas/GreenCarPage"));
            Assert.False(Play.Shown("Canvas/Rect/Content/AllLockCon"));
            Play.Run("tap " + Green);
            Assert.True(Play.Until("chooseword", 0.5));
        }
        finally
        {
            Environment.SetEnvironmentVariable("IAP_SWITCHES", null);
        }
    }

    /// <summary>
    /// Taps a rating button, takes the app out of focus, waits real time with Thread.Sleep rather
    /// than player time, then gives focus back. The scene must still be Start afterwards.
    /// </summary>
    static void RateAndComeBack(string button, int seconds)
    {
        Play.Run("tap " + button + "\nfocus off");
        Thread.Sleep(seconds * 1000);
        Play.Run("focus on\nwait 0.1");
        Assert.Equal("Start", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void RatingAndComingBackAfterFiveSecondsOpensTheDollMachineOnTheSameScreen()
    {
        Boot("");
        // Coming back at once: the rating link opens, but the rating lock stays and the doll
        // button does nothing.
        RateAndComeBack("Canvas/btn_evalute", 0);
        Assert.Contains("url: market://details?id=", Play.Output);
        Assert.True(Play.Shown("Canvas/Rect/Content/AllLockCon/evalute"));
        Play.Run("tap Canvas/Rect/Content/btn_doll\nwait 0.1");
        Assert.Equal("Start", SceneManager.GetActiveScene().name);

        // After five seconds away the rating counts: the lock is gone and the doll machine opens.
        RateAndComeBack("Canvas/Rect/Content/AllLockCon/evalute", 5);
        Assert.False(Play.Shown("Canvas/Rect/Content/AllLockCon/evalute"));
        Play.Run("tap Canvas/Rect/Content/btn_doll");
        Assert.True(Play.Until("Dollmachine", 0.5));
    }
}
