/*
 * Each case starts a fresh player, taps a game under one of the Start menu's cars, then reads the
 * game's UI to choose a right or a wrong answer. Asks compares the question text with the
 * localized string for a key, and counts, positions and sprite names pick the object to tap or
 * drag. Gold comes from GameData. The number of "scene:" or ad lines in the output shows when a
 * round reloads or an ad is asked for.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The puzzle, number, amount, weight, size, height and tail games, each opened from the Start menu.
public class SmallGamesTests
{
    static void Open(string car, string game)
    {
        // 20 seconds, because the boot of a fresh player has to reach Start first.
        Assert.True(Play.Until("Start", 20));
        Play.Run("tap Canvas/Rect/Content/" + car + "/" + game);
        Assert.True(Play.Until(game, 2));
    }

    static Transform Find(string path)
    {
        return GameObject.Find("Canvas").transform.Find(path);
    }

    static string Text(string path)
    {
        return Find(path).GetComponent<Text>().text;
    }

    static int Gold()
    {
        return GameData.instance.GetGoldNum();
    }

    /// <summary>
    /// Counts active children and skips the "pos" anchor, giving the number of objects shown.
    /// </summary>
    static int Shown(string path)
    {
        return Find(path).Cast<Transform>().Count(t => t.name != "pos" && t.gameObject.activeSelf);
    }

    /// <summary>
    /// Returns yes only when the text equals the localized string for yes; any other text gives no,
    /// without checking it against no.
    /// </summary>
    static string Asks(string text, string yes, string no)
    {
        return text == LanguageManager.instance.GetTargetStr(yes) ? yes : no;
    }

    [Fact]
    public void PuzzleBehindTheRedLockTurnsEachPieceUprightAndWinsACoin()
    {
        try
        {
            Play.Start();
            // The puzzle sits behind the red lock, so the full version is bought first.
            IapManager.instance.BuyForTest("IAPID_FULLVERSION");
            Open("car4", "puzzlegame");
            Play.Run("wait 2.2");
            Assert.NotNull(GameObject.Find("ClickTip"));
            for (int i = 1; i < 5; i++)
            {
                // Each tap turns the piece 90 degrees, so turns is the number of taps back to 0: z
                // = 90 needs 3 taps and z = 270 needs 1. The double modulo keeps the result in 0
                // to 3 even when the inner value is negative.
                int turns = ((4 - Mathf.RoundToInt(Find("car/mainbg/" + i).localEulerAngles.z / 90)) % 4 + 4) % 4;
                Assert.NotEqual(0, turns);
                for (int k = 0; k < turns; k++)
                {
                    // The finished picture stays hidden until the last piece is upright.
                    Assert.False(Find("car/mainbg/main").gameObject.activeSelf);
                    Play.Run("tap Canvas/car/mainbg/" + i + "\nwait 0.6");
                }
            }
            Assert.True(Find("car/mainbg/main").gameObject.activeSelf);
            Assert.Equal(1, Gold());
            Play.Run("wait 6.5");
            Assert.False(Find("car/mainbg/main").gameObject.activeSelf);
            // After 6.5 s a new round has turned piece 1 again.
            Assert.NotEqual(0, Mathf.RoundToInt(Find("car/mainbg/1").localEulerAngles.z));
        }
        finally
        {
            IapManager.instance.ClearForTest();
        }
    }

    [Fact]
    public void NumberKeepsTheRightCountsSendsAWrongOneBackAndStartsANewRound()
    {
        Play.Start();
        Open("car2", "numbergame");
        Play.Run("wait 1.5");
        for (int g = 1; g < 4; g++)
        {
            int count = Shown("main/" + g);
            // The wrong card is the first choice whose number differs from the count shown;
            // dropped on the slot, it goes back to its list and home position.
            Transform wrong = Find("chooseUI").Cast<Transform>().First(t => t.Find("num").GetComponent<Text>().text != count + "");
            Vector2 home = wrong.GetComponent<RectTransform>().anchoredPosition;
            Play.Run("drag Canvas/chooseUI/" + wrong.name + " Canvas/main/" + g + "/pos\nwait 0.2");
            Assert.Same(Find("chooseUI"), wrong.parent);
            Assert.Equal(home, wrong.GetComponent<RectTransform>().anchoredPosition);
            Transform right = Find("chooseUI").Cast<Transform>().First(t => t.Find("num").GetComponent<Text>().text == count + "");
            Play.Run("drag Canvas/chooseUI/" + right.name + " Canvas/main/" + g + "/pos\nwait 0.7");
            Assert.True(Vector3.Distance(right.position, Find("main/" + g + "/pos").position) < 0.01f);
        }
        Assert.Contains("log: GameSucceed!!!!", Play.Output);
        Assert.Equal(1, Gold());
        Play.Run("wait 2.5");
        // The scene line appears twice: once on opening and once more when the new round loads.
        Assert.Equal(2, Play.Output.Split("scene: numbergame").Length - 1);
    }

    [Fact]
    public void AmountPaysForTheRightBoatOnlyAndBothSailOff()
    {
        Play.Start();
        Open("car1", "amountgame");
        Play.Run("wait 2.2");
        for (int round = 0; round < 2; round++)
        {
            // more means the question asks for the larger amount; first means boat1 is the right
            // answer. Round 0 taps the right boat and round 1 the wrong one, and gold stays 1.
            bool more = Asks(Text("txt_info"), "quantity1", "quantity2") == "quantity1";
            bool first = Shown("boat1/main") > Shown("boat2/main") == more;
            Play.Run("tap Canvas/" + (first == (round == 0) ? "boat1" : "boat2") + "/hull\nwait 1");
            Assert.Equal(1, Gold());
            Play.Run("wait 6.2");
        }
        Assert.Equal(3, Play.Output.Split("--------").Length - 1);
    }

    [Fact]
    public void WeightPaysForTheSideAskedIgnoresTapsWhileAPairDropsAndReturnsToStartAfterAllPairs()
    {
        Play.Start();
        Open("car1", "weightgame");
        for (int round = 0; round < 16; round++)
        {
            Play.Run("wait 1.6");
            // an interstitial every third round
            Assert.Equal((round + 1) / 3, Play.Output.Split("ad: interstitial gamepage").Length - 1);
            bool heavier = Asks(Text("txt_info"), "weight1", "weight2") == "weight1";
            // The lower pan holds the heavier item, so the left pan is the answer when its being
            // lower matches the question.
            bool leftLow = Find("scale/main/left").position.y < Find("scale/main/right").position.y;
            // Only the first two answers are right, so gold stops at 2 for the remaining rounds.
            bool right = round < 2;
            Play.Run("tap Canvas/scale/main/" + ((leftLow == heavier) == right ? "left" : "right"));
            Assert.Equal(round < 2 ? round + 1 : 2, Gold());
            if (round == 3)
            {
                // the next pair is dropping: a tap now neither pays nor deals another pair (and its interstitial)
                Play.Run("tap Canvas/scale/main/left\ntap Canvas/scale/main/right");
                Assert.Equal(2, Gold());
                Assert.Equal(1, Play.Output.Split("ad: interstitial gamepage").Length - 1);
            }
            Play.Run("wait 2");
        }
        // After 16 pairs the game returns to Start.
        Assert.True(Play.Until("Start", 1));
    }

    [Fact]
    public void SizePaysForTheOneAskedAndAWrongTapKeepsTheRound()
    {
        Play.Start();
        Open("car1", "sizegame");
        Play.Run("wait 1.2");
        string want = Asks(Text("txt_tip"), "bigger", "smaller") == "bigger" ? "big" : "small";
        Transform round = Find("game/sizegame");
        // The side holding the wanted size is the answer; the first tap picks the other size on
        // the other side.
        string side = round.Find("bg_left/" + want) != null ? "bg_left" : "bg_right";
        Play.Run("tap Canvas/game/sizegame/" + (side == "bg_left" ? "bg_right" : "bg_left") + "/" + (want == "big" ? "small" : "big") + "\nwait 0.5");
        Assert.Equal(0, Gold());
        Assert.Same(round, Find("game/sizegame"));
        Play.Run("tap Canvas/game/sizegame/" + side + "/" + want + "\nwait 1.5");
        Assert.Equal(1, Gold());
        // A right tap replaces the round object, and only one round is left under game.
        Assert.NotSame(round, Find("game/sizegame"));
        Assert.Equal(1, Find("game").childCount);
    }

    [Fact]
    public void HeightPaysForTheOneAskedAndReturnsToStartAfterAllPairs()
    {
        Play.Start();
        Open("car1", "heightgame");
        // animalPairs in heightgameC, the taller animal first
        string taller = " horse donkey deer elephant giraffe jaguar gorilla reindeer muskox camel pelican stork moose hippo rhino cat flamingo ";
        for (int round = 0; round < 17; round++)
        {
            Play.Run("wait 1.1");
            bool askTaller = Asks(Text("txt_info"), "height1", "height2") == "height1";
            bool leftTaller = taller.Contains(" " + Find("main/left").GetComponent<Image>().sprite.name + " ");
            Assert.NotEqual(leftTaller, taller.Contains(" " + Find("main/right").GetComponent<Image>().sprite.name + " "));
            string answer = leftTaller == askTaller ? "left" : "right";
            // Only round 0 is answered right, so gold stays 1 through all 17 rounds before Start
            // returns.
            Play.Run("tap Canvas/main/" + (round == 0 ? answer : answer == "left" ? "right" : "left") + "/touch\nwait 2.4");
            Assert.Equal(1, Gold());
        }
        Assert.True(Play.Until("Start", 1));
    }

    [Fact]
    public void TailFinishesTheRightAnimalAndAWrongOneSaddensTheDragon()
    {
        Play.Start();
        Open("car2", "tailgame");
        for (int round = 0; round < 2; round++)
        {
            Play.Run("wait 2.2");
            string animal = Find("main/main").GetComponent<Image>().sprite.name;
            // Round 0 picks the choice that matches the animal's sprite, round 1 one that differs.
            Transform pick = Find("chooseUI").Cast<Transform>().First(t => (t.Find("main").GetComponent<Image>().sprite.name == animal) == (round == 0));
            Play.Run("tap Canvas/chooseUI/" + pick.name + "\nwait 1.8");
            if (round == 0)
            {
                Play.Run("wait 1");
                Assert.True(Find("main/main").gameObject.activeSelf);
                Play.Run("wait 2.2");
                Assert.Equal(1, Gold());
                Play.Run("wait 1");
            }
            else
            {
                Assert.Equal("unhappy", Find("dragon").GetComponent<Bones2D.Armature>().animator.state);
            }
            Play.Run("wait 0.5");
            // The scene line is counted round + 2 times: once on opening and once more after each
            // round, right or wrong.
            Assert.Equal(round + 2, Play.Output.Split("scene: tailgame").Length - 1);
        }
        Assert.Equal(1, Gold());
    }
}
