/*
 * Tests the word train, which sits behind a purchase: OpenWord buys the full version with
 * IapManager.BuyForTest, and each test undoes it in finally with ClearForTest. OpenWord then opens
 * the word game from car3, waits for the chooseword scene, picks a word and waits 4 s for the
 * train. Letters are dragged from the letter box onto cars named index + "letter" + char, and a
 * car's letter alpha tells whether it is filled (1) or empty (0).
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The word train, behind the green-car lock: letters dragged onto the cars that want them spell the word.
public class WordTrainTests
{
    const string Game = "Canvas/game/maingame/";

    static void OpenWord(string word)
    {
        Play.Start();
        IapManager.instance.BuyForTest("IAPID_FULLVERSION");
        Assert.True(Play.Until("Start", 20));
        Play.Run("tap Canvas/Rect/Content/car3/wordgame");
        Assert.True(Play.Until("chooseword", 2));
        Play.Run("tap Canvas/choosegame/" + word + "\nwait 4");
    }

    static Transform Find(string path)
    {
        // GameObject.Find returns only active objects, so only the root Canvas is found that way;
        // Transform.Find on the rest of the path also reaches inactive children such as a hidden
        // choosegame.
        return GameObject.Find("Canvas").transform.Find(path.Substring("Canvas/".Length));
    }

    // the path of a spilled letter still to be placed
    static string Letter(char c)
    {
        Transform box = Find(Game + "bg_box/letter_box");
        // A letter counts only while its BoxCollider2D is enabled, so placed letters are skipped;
        // First throws when no free letter ends with c.
        return Game + "bg_box/letter_box/" + box.Cast<Transform>().First(t => t.name.EndsWith(c.ToString()) && t.GetComponent<BoxCollider2D>().enabled).name;
    }

    static float CarLetterAlpha(int i, string word)
    {
        // For "cow" and i = 1 this reads train/letters/1lettero/letter.
        return Find(Game + "train/letters/" + i + "letter" + word[i] + "/letter").GetComponent<Image>().color.a;
    }

    [Fact]
    public void SpellingTheWordWinsACoinAndBringsBackTheChoosePanel()
    {
        try
        {
            OpenWord("cow");
            Assert.False(Find("Canvas/choosegame").gameObject.activeSelf);
            // An ad must be logged after the chooseword scene started.
            Assert.Contains("ad: ", Play.Output.Substring(Play.Output.IndexOf("scene: chooseword")));
            Assert.True(Find(Game + "tip").gameObject.activeSelf);
            int gold = GameData.instance.GetGoldNum();
            for (int i = 0; i < 3; i++)
            {
                Play.Run("drag " + Letter("cow"[i]) + " " + Game + "train/letters/" + i + "letter" + "cow"[i] + "\nwait 1");
                Assert.Equal(1, CarLetterAlpha(i, "cow"));
            }
            Assert.Equal(gold + 1, GameData.instance.GetGoldNum());
            // Sixteen seconds after the win the choose panel is back.
            Play.Run("wait 16");
            Assert.True(Find("Canvas/choosegame").gameObject.activeSelf);
            Play.Run("tap Canvas/choosegame/btn_back");
            Assert.True(Play.Until("Start", 1));
        }
        finally
        {
            IapManager.instance.ClearForTest();
        }
    }

    [Fact]
    public void ALetterOnTheWrongCarOrOffTheTrainGoesBackAndBackShowsTheChoosePanel()
    {
        try
        {
            OpenWord("fox");
            string o = Letter('o');
            // The o is dropped on the f car, then a fresh free o is dropped at screen point
            // 960,700 off the train; both must return, leaving car 0 empty and the o still visible
            // in the box.
            Play.Run("drag " + o + " " + Game + "train/letters/0letterf\nwait 1");
            Play.Run("drag " + Letter('o') + " 960 700\nwait 1");
            Assert.Equal(0, CarLetterAlpha(0, "fox"));
            Assert.Equal(1, Find(o).GetComponent<Image>().color.a);
            Play.Run("drag " + Letter('f') + " " + Game + "train/letters/0letterf\nwait 1");
            Assert.Equal(1, CarLetterAlpha(0, "fox"));
            // Back from inside a word returns to the choose panel, not to Start.
            Play.Run("tap Canvas/btn_back");
            Assert.True(Find("Canvas/choosegame").gameObject.activeSelf);
        }
        finally
        {
            IapManager.instance.ClearForTest();
        }
    }
}
