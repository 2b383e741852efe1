/*
 * Drives the doll machine and the toy shelf through the player. Each case first writes saved data
 * (the rating flag and gold, or saved toys with their places), then restarts the player so the new
 * boot reads that data, and taps from Start into the machine. A play takes three coins tapped one
 * at a time. Holding the pole moves the arm and the button drops the claw. A caught toy's name is
 * added to the "AllToys" string array, which the shelf reads together with per-toy place and index
 * keys. Re-entering through a restart shows what was actually saved.
 */
using UnityEngine;
using Xunit;

// The doll machine (Dollmachine, Clip, TriggerEvent) and the toy shelf (PutToy, Toy, UGUIDrag, PlayerPrefsX),
// reached from Start behind the rating lock: the saved data say the game was rated, as they hold the gold.
public class DollMachineTests
{
    /// <summary>
    /// Coin path without its index; 0, 1 and 2 are appended to reach the three coins of the pay
    /// panel.
    /// </summary>
    const string Coin = "Canvas/pay(Clone)/Coins/coin";
    const string Slot0 = "Canvas/ItemView/box1/ScrollRect/Content/0/icon";

    // the saved data of a rated game with the gold the games would have saved
    static void RatedEnter(int gold)
    {
        Play.Start();
        // Set after Play.Start has chosen a fresh data folder, so only this run sees it; the
        // restart in Enter makes the game load it.
        PlayerPrefs.SetInt("isEvalute", 1);
        PlayerPrefs.SetInt("gold", gold);
        Enter();
    }

    static void Enter()
    {
        // Restart keeps the data folder, so the values written just before, and any toys saved
        // earlier in the same case, are read by the new boot.
        Play.Restart();
        Assert.True(Play.Until("Start", 10));
        Play.Run("tap Canvas/Rect/Content/btn_doll");
        Assert.True(Play.Until("Dollmachine", 2));
        Play.Run("wait 0.5");
    }

    static void PayAll()
    {
        // The coins are tapped in order with a one-second wait after each, which gives each
        // payment time to finish before the next tap.
        Play.Run("tap " + Coin + "0\nwait 1\ntap " + Coin + "1\nwait 1\ntap " + Coin + "2\nwait 1");
    }

    static void CatchBear()
    {
        PayAll();
        // A 0.4 s hold leaves the arm over the bear, as the catch cases show, while 0.3 s leaves
        // it beside the bear. The 8 s wait covers the drop, the lift and the saving of the toy.
        Play.Run("hold Dollmachine/Pole 0.4\ntap Dollmachine/button\nwait 8");
    }

    static void EnterShelf()
    {
        Enter();
        Play.Run("tap Canvas/btn_basket");
        Assert.True(Play.Until("PutToy", 2));
        Play.Run("wait 0.5");
    }

    static string ButtonSprite()
    {
        return Player.Find("Dollmachine/button").GetComponent<SpriteRenderer>().sprite.name;
    }

    [Fact]
    public void CoinsPayTheArmMovesAndTheCaughtToyIsSaved()
    {
        RatedEnter(3);
        Assert.True(Play.Shown(Coin + "0"));
        Play.Run("tap " + Coin + "0\nwait 1");
        // Each coin takes one gold: 3 becomes 2 after the first coin and 0 after all three, and
        // the pay panel is then gone.
        Assert.Equal(2, GameData.instance.GetGoldNum());
        PayAll();
        Assert.Equal(0, GameData.instance.GetGoldNum());
        Assert.False(Play.Shown("Canvas/pay(Clone)"));

        Transform arm = Player.Find("Dollmachine/arm");
        Play.Run("hold Dollmachine/Pole 0.6");
        float right = arm.localPosition.x;
        // Holding the pole moves the arm right from its start at x = -4; holding the screen point
        // 1150,240 then moves it back left by more than 0.3.
        Assert.True(right > -3);
        Play.Run("hold 1150 240 0.5");
        Assert.True(arm.localPosition.x < right - 0.3f);

        Play.Run("tap Dollmachine/button\nwait 5");
        Assert.Contains("log: MoveToy: bear", Play.Output);
        Assert.Equal("big_bear", Player.Find("Dollmachine/toyShow(Clone)/icon").GetComponent<SpriteRenderer>().sprite.name);
        Play.Run("wait 3");
        Assert.Equal(new[] { "bear" }, PlayerPrefsX.GetStringArray("AllToys"));
        Assert.Null(Player.Find("Dollmachine/Box/Toys/bear"));
        Assert.Equal("button_3", ButtonSprite());
    }

    [Fact]
    public void FewerThanThreeCoinsLeaveTheMachineShut()
    {
        RatedEnter(2);
        Assert.False(Play.Shown("Canvas/pay(Clone)"));
        Assert.Equal("button_3", ButtonSprite());
        Play.Run("tap Dollmachine/button\nhold Dollmachine/Pole 1\nwait 2");
        // With fewer than three gold no pay panel appears, so neither the button nor the pole
        // moves the arm from its start position.
        Assert.Equal(new Vector3(-4, 4.71f, 0), Player.Find("Dollmachine/arm").localPosition);
        Assert.Equal(2, GameData.instance.GetGoldNum());
    }

    [Fact]
    public void AClawBesideTheToyFailsAndSavesNothing()
    {
        RatedEnter(3);
        PayAll();
        Play.Run("hold Dollmachine/Pole 0.3\ntap Dollmachine/button\nwait 8");
        Assert.Contains("log: OnCatch1End", Play.Output);
        // The claw takes the clone it lands on, yet no toy is saved and the box still holds its
        // four toys.
        Assert.Contains("log: MoveToy: toy0(Clone)", Play.Output);
        Assert.DoesNotContain("log: MoveToy: bear", Play.Output);
        Assert.Empty(PlayerPrefsX.GetStringArray("AllToys"));
        Assert.Equal(4, Player.Find("Dollmachine/Box/Toys").childCount);
    }

    [Fact]
    public void ToysPutOnTheShelfStayThereAfterARestart()
    {
        RatedEnter(3);
        CatchBear();
        Play.Run("tap Canvas/btn_basket");
        Assert.True(Play.Until("PutToy", 2));
        Play.Run("wait 0.5");
        Transform icon = Player.Find(Slot0);
        Vector3 home = icon.position;

        // dropped away from every shelf place, it goes back to its slot
        Play.Run("drag " + Slot0 + " 1000 760");
        Assert.Equal(home, icon.position);
        Assert.True(Play.Shown(Slot0));

        // a drag more sideways than upwards does not lift it out of the list, even towards a free shelf place
        Play.Run("drag " + Slot0 + " 1660 610");
        Assert.Equal(home, icon.position);
        Assert.False(Play.Shown("Canvas/shelves/7"));

        // onto a shelf and straight back to the list: the list keeps it
        Play.Run("drag " + Slot0 + " Canvas/shelves/0");
        Assert.True(Play.Shown("Canvas/shelves/0"));
        Assert.False(Play.Shown(Slot0));
        Play.Run("drag Canvas/shelves/0 " + Slot0);
        Assert.True(Play.Shown(Slot0));
        // EnterShelf restarts the player, so what shows afterwards is only what was saved: a toy
        // dragged back to the list is not kept on the shelf.
        EnterShelf();
        Assert.True(Play.Shown(Slot0));
        Assert.False(Play.Shown("Canvas/shelves/0"));

        Play.Run("drag " + Slot0 + " Canvas/shelves/5");
        EnterShelf();
        Assert.Equal("bear", Player.Find("Canvas/shelves/5/icon").GetComponent<UnityEngine.UI.Image>().sprite.name);
        Assert.True(Play.Shown("Canvas/shelves/5"));
        Assert.False(Play.Shown(Slot0));
        Play.Run("tap Canvas/btn_back");
        Assert.True(Play.Until("Dollmachine", 2));
        Play.Run("wait 0.5");
    }

    [Fact]
    public void ASavedToyWithoutItsPictureLeavesTheShelfWorking()
    {
        Play.Start();
        PlayerPrefs.SetInt("isEvalute", 1);
        PlayerPrefsX.SetStringArray("AllToys", new[] { "bear", "robot", "duck" });
        // Keys of the form Toy{n}_Place and Toy{n}_Index place the toy at position n of AllToys,
        // here the third name "duck", on shelf place 3.
        PlayerPrefs.SetString("Toy2_Place", "Shelves");
        PlayerPrefs.SetInt("Toy2_Index", 3);
        EnterShelf();
        // Even with these saved entries, the shelf opens without any logged error and keeps list
        // slot 0 showing.
        Assert.DoesNotContain("error:", Play.Output);
        Assert.True(Play.Shown(Slot0));
        Assert.Equal("duck", Player.Find("Canvas/shelves/3/icon").GetComponent<UnityEngine.UI.Image>().sprite.name);
    }
}
