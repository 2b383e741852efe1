// Level select, identify, flip card, find same and listen, played from the Start menu with typed taps.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CardGamesTests
{
    /// <summary>
    /// Ends in a slash so a tile name can be appended; the grid's own path trims the slash off.
    /// </summary>
    const string Grid = "Canvas/ScrollView/Container/Grid/";

    /// <summary>
    /// Settings lines run on the Start scene before the game tile is tapped; with no settings the
    /// script begins with an empty line.
    /// </summary>
    static void Open(string game, string scene, string settings = "")
    {
        Play.Start();
        Assert.True(Play.Until("Start", 10));
        Play.Run(settings + "\ntap Canvas/Rect/Content/car2/" + game);
        Assert.True(Play.Until(scene, 2));
        Play.Run("wait 0.1");
    }

    /// <summary>
    /// Every card game goes through LevelSelect, whose tiles are Level1, Level2 and Level3.
    /// </summary>
    static void OpenLevel(string game, int level, string scene, string settings = "")
    {
        Open(game, "LevelSelect", settings);
        Play.Run("tap " + Grid + "Level" + level);
        Assert.True(Play.Until(scene, 2));
    }

    /// <summary>
    /// Taps at the card's screen point rather than by path, since dealt cards share names in pairs
    /// and a path could not tell them apart.
    /// </summary>
    static void Tap(Transform t)
    {
        Vector2 p = Player.ScreenPoint(t);
        // Invariant culture keeps a dot as the decimal separator, so the command reads the same
        // under any machine culture.
        Play.Run(string.Format(CultureInfo.InvariantCulture, "tap {0} {1}", p.x, p.y));
    }

    /// <summary>
    /// UI cards carry an Image and scene objects a SpriteRenderer; the Image is tried first.
    /// </summary>
    static string SpriteName(Transform t)
    {
        Image image = t.GetComponent<Image>();
        return image != null ? image.sprite.name : t.GetComponent<SpriteRenderer>().sprite.name;
    }

    static int Gold()
    {
        // Coins are saved under "gold"; the tests expect one per finished round or game.
        return PlayerPrefs.GetInt("gold");
    }

    // the dealt cards of the panel FlipCard or FindSame cloned under boxRoot
    static List<Transform> Items(string frame)
    {
        // The last child of boxRoot is the panel dealt most recently. With frame null the cards
        // are the panel's own children (FindSame); otherwise they are the children of that frame
        // (FlipCard).
        Transform root = Player.Find("Game/boxRoot");
        Transform panel = root.Cast<Transform>().Last();
        List<Transform> items = new List<Transform>();
        foreach (Transform t in frame == null ? panel : panel.Find(frame))
        {
            items.Add(t);
        }
        return items;
    }

    // the card of the animal named by voice after "animalword" (the question text stays hidden)
    static Transform IdentifyCard(bool right)
    {
        // Takes only what follows the last "clip: animalword" line, so an earlier round's question
        // is never read.
        string heard = Play.Output.Substring(Play.Output.LastIndexOf("clip: animalword\n") + "clip: animalword\n".Length);
        // The next clip line names the animal. Skipping the 6 characters of "clip: ", "clip:
        // cat\n..." gives "cat".
        string animal = heard.Substring(heard.IndexOf("clip: ") + 6).Split('\n')[0];
        // With right false this is the first card whose icon shows another animal.
        return Player.Find("Game").GetComponent<Identify>().cards.First(c => (SpriteName(c.Find("icon")) == animal) == right);
    }

    static Transform ListenBox(bool right)
    {
        // The same choice for the Listen boxes: right gives the box showing the curtain animal,
        // wrong gives one that shows another.
        string animal = SpriteName(Player.Find("Canvas/animalInCurtain"));
        return Player.Find("Canvas").GetComponent<Listen>().aninalInBox.First(b => (SpriteName(b) == animal) == right);
    }

    [Fact]
    public void LevelSelectOpensTheTappedCategoryAndKeepsTheScroll()
    {
        Open("findsame", "LevelSelect");
        Assert.Equal("FindSame", GameData.instance.gameType);
        // The tiles are bird, farm and ocean in this order; the same order gives the category that
        // follows a finished level.
        Assert.Equal(new[] { "bird_bg1", "farm_bg1", "ocean_bg1" }, new[] { 1, 2, 3 }.Select(i => SpriteName(Player.Find(Grid + "Level" + i))));
        // Level2 starts at full scale with its neighbour at 0.625; after the drag the full scale
        // has moved to Level3.
        Assert.Equal(1f, Player.Find(Grid + "Level2").localScale.x, 2);
        Assert.Equal(0.625f, Player.Find(Grid + "Level3").localScale.x, 2);
        Play.Run("drag " + Grid + "Level2 360 500\nwait 0.1");
        Assert.Equal(1f, Player.Find(Grid + "Level3").localScale.x, 2);
        Play.Run("tap " + Grid + "Level3");
        Assert.True(Play.Until("FindSame", 1));
        Assert.Equal("ocean", GameData.instance.flipCardSortName);
        Play.Run("tap Canvas/btn_back");
        Assert.True(Play.Until("LevelSelect", 1));
        Play.Run("wait 0.1");
        // Coming back from the game, the grid keeps its scroll at -600 on x.
        Assert.Equal(-600f, ((RectTransform)Player.Find(Grid.TrimEnd('/'))).anchoredPosition.x, 1);
        Play.Run("tap Canvas/btn_back");
        Assert.True(Play.Until("Start", 1));
    }

    [Fact]
    public void IdentifyRightCardsGiveCoinsUntilTheNextCategory()
    {
        // Level 1 is bird. Each round waits 1.5 for the question and 3.5 for the coin, so after
        // round n the gold is n.
        OpenLevel("identify", 1, "Identify");
        for (int round = 1; round <= 3; round++)
        {
            Play.Run("wait 1.5");
            Tap(IdentifyCard(true));
            Play.Run("wait 3.5");
            Assert.Equal(round, Gold());
        }
        // After three rounds the game leaves for LevelSelect with the next category, farm, chosen.
        Assert.True(Play.Until("LevelSelect", 1));
        Assert.Equal("farm", GameData.instance.flipCardSortName);
    }

    [Fact]
    public void IdentifyWrongCardGivesNoCoin()
    {
        OpenLevel("identify", 2, "Identify");
        Play.Run("wait 1.5");
        // Taken before the wrong tap, from the animal just heard.
        Transform right = IdentifyCard(true);
        Tap(IdentifyCard(false));
        Play.Run("wait 3");
        Assert.Equal(0, Gold());
        // The wrong tap leaves the right card's mark off, and the right card still pays after it.
        Assert.False(right.Find("correct").gameObject.activeSelf);
        Tap(right);
        Play.Run("wait 3");
        Assert.Equal(1, Gold());
    }

    [Fact]
    public void FlipCardPairsGoAndTheLastGivesACoin()
    {
        OpenLevel("flipcard", 1, "FlipCard");
        Play.Run("wait 1.5");
        List<Transform> cards = Items("FoodFlipCardFrame");
        // Level 1 deals 4 cards, two pairs, grouped here by their shared name.
        Assert.Equal(4, cards.Count);
        foreach (IGrouping<string, Transform> pair in cards.GroupBy(c => c.name))
        {
            Tap(pair.First());
            Tap(pair.Last());
            Play.Run("wait 1");
            // A matched pair is hidden, not destroyed.
            Assert.False(pair.First().gameObject.activeSelf || pair.Last().gameObject.activeSelf);
        }
        Play.Run("wait 3");
        // One coin for the whole game, given after the last pair.
        Assert.Equal(1, Gold());
        Assert.True(Play.Until("LevelSelect", 1));
        Assert.Equal("farm", GameData.instance.flipCardSortName);
    }

    [Fact]
    public void FlipCardMismatchFlipsBack()
    {
        OpenLevel("flipcard", 3, "FlipCard");
        Play.Run("wait 1.5");
        List<Transform> cards = Items("FoodFlipCardFrame");
        Transform a = cards[0];
        // Any card with another name makes a mismatch.
        Transform b = cards.First(c => c.name != a.name);
        Tap(a);
        Tap(b);
        Play.Run("wait 1.5");
        Assert.True(a.gameObject.activeSelf && b.gameObject.activeSelf);
        // After 1.5 both cards are still there and a shows its back again.
        Assert.Equal("smallcard2", SpriteName(a.Find("brand")));
        Tap(a);
        Tap(cards.Last(c => c.name == a.name));
        Play.Run("wait 1");
        Assert.False(a.gameObject.activeSelf);
    }

    [Fact]
    public void FlipCardNumberButtonSwitchesPanels()
    {
        OpenLevel("flipcard", 1, "FlipCard");
        // Level 1 starts with 4 cards. Each tap steps 4 → 6 → 8 → 4, and the button shows the
        // number of pairs: 3, 4, 2.
        int[] counts = { 6, 8, 4 };
        string[] sprites = { "3", "4", "2" };
        for (int i = 0; i < 3; i++)
        {
            Play.Run("tap Canvas/btn_number\nwait 1");
            Assert.Equal(counts[i], Items("FoodFlipCardFrame").Count);
            Assert.Equal(sprites[i], SpriteName(Player.Find("Canvas/btn_number")));
        }
    }

    [Fact]
    public void FindSamePairsGoAndTheLastGivesACoin()
    {
        // Level 2 is farm: 12 items make six pairs, and the next category is ocean.
        OpenLevel("findsame", 2, "FindSame");
        Play.Run("wait 1.5");
        List<Transform> items = Items(null);
        Assert.Equal(12, items.Count);
        foreach (IGrouping<string, Transform> pair in items.GroupBy(c => c.name))
        {
            Tap(pair.First());
            Tap(pair.Last());
            Play.Run("wait 1");
            // FindSame destroys matched items, unlike FlipCard, so both compare equal to null.
            Assert.True(pair.First() == null && pair.Last() == null);
        }
        Play.Run("wait 2.5");
        Assert.Equal(1, Gold());
        Assert.True(Play.Until("LevelSelect", 1));
        Assert.Equal("ocean", GameData.instance.flipCardSortName);
    }

    [Fact]
    public void FindSameUnlikeItemsShrinkBackAndStayAndTheBreakPageCoversThem()
    {
        // a one-minute playing time: the break page comes over the items
        OpenLevel("findsame", 1, "FindSame", "tap Canvas/btn_parent\ntap Canvas/GameSetting/eye/gametime/btn_1\ntap Canvas/GameSetting/btn_close");
        Play.Run("wait 1.5");
        List<Transform> items = Items(null);
        // the pair tapped under the break page lies clear of its button, which covers the middle two of the lower row
        Transform a = items.First(c => c.name != items[8].name && c.name != items[9].name);
        Transform b = items.First(c => c.name != a.name);
        // The last item with a's name, so it is the other half of a's pair and not a itself.
        Transform twin = items.Last(c => c.name == a.name);
        Tap(a);
        Tap(b);
        Play.Run("wait 1.5");
        Assert.True(a != null && b != null);
        // The unlike pair stays and is back at scale 1.
        Assert.Equal(1f, a.localScale.x, 2);
        Play.Run("wait 60");
        // One minute of play brings up the break page; a pair tapped under it is not matched.
        Assert.True(Play.Shown("Canvas/RelaxPage"));
        Tap(a);
        Tap(twin);
        Play.Run("wait 1");
        Assert.True(a != null);
        // After 120 more the page is gone and the same pair matches.
        Play.Run("wait 120");
        Assert.False(Play.Shown("Canvas/RelaxPage"));
        Tap(a);
        Tap(twin);
        Play.Run("wait 1");
        Assert.True(a == null);
    }

    [Fact]
    public void ListenRightAnimalsOpenTheCurtainUntilStartReturns()
    {
        Open("listen", "Listen");
        Play.Run("wait 4");
        for (int round = 1; round <= 3; round++)
        {
            string animal = SpriteName(Player.Find("Canvas/animalInCurtain"));
            // Split gives one more piece than there are matches, so a difference of one means the
            // sound button played the animal's clip once more.
            int played = Play.Output.Split("clip: " + animal + "\n").Length;
            Play.Run("tap Canvas/btn_sound");
            Assert.Equal(played + 1, Play.Output.Split("clip: " + animal + "\n").Length);
            Tap(ListenBox(true));
            Play.Run("wait 1");
            // The right box raises the curtain from 423 to 700 within a second; the coin follows
            // 7.5 later.
            Assert.Equal(700f, ((RectTransform)Player.Find("Canvas/curtain")).anchoredPosition.y, 1);
            Play.Run("wait 7.5");
            Assert.Equal(round, Gold());
        }
        // After three rounds Listen goes back to Start, not to LevelSelect.
        Assert.True(Play.Until("Start", 1));
    }

    [Fact]
    public void ListenWrongAnimalKeepsTheCurtainClosed()
    {
        Open("listen", "Listen");
        Play.Run("wait 4");
        Tap(ListenBox(false));
        Play.Run("wait 3");
        // The curtain stays at 423, its closed height, and no coin is given.
        Assert.Equal(423f, ((RectTransform)Player.Find("Canvas/curtain")).anchoredPosition.y, 1);
        Assert.Equal(0, Gold());
    }
}
