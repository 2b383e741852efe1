/*
 * Shows a card board for the category in GameData.flipCardSortName, with a button that cycles
 * through three board sizes. panelIdx picks the layout, and ShowPanel rebuilds the board from it
 * with newly shuffled sprites. LevelUp advances the category in GameData.levelDatas and, unless
 * the rotation is back at startGameIdx, plays the level-up overlay and coin before returning to
 * LevelSelect.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static UnityEngine.UI.Image;
using DG.Tweening;

public class FlipCard : MonoBehaviour
{
    public Transform boxPrefab;
    public Transform boxRoot;
    List<string> wordsToShow;
    /// <summary>
    /// Suffixes appended to "FoodFlipCard" to find the board template under boxPrefab, e.g.
    /// "FoodFlipCard2x3".
    /// </summary>
    List<string> findSamePanelNames = new List<string>
    {
        "2x2","2x3","2x4"
    };

    // 判断翻开两张牌的位置
    private int cardIdx;

    // 判断当前组合的位置
    private int panelIdx;

    string animalSort = "bird";

    public Transform levelupMask;

    // Use this for initialization
    void Awake()
    {

    }

    void Start()
    {
        UIManager.instance.ShowGoldPage(GameObject.Find("PopupCanvas").transform);
        animalSort = GameData.instance.flipCardSortName;
        ShowPanel();
        AudioPlayer.Instance.PlaySound("cards", 1.0f, 0f);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnBackBtn(Button button)
    {
        button.enabled = false;
        ADManager.instance.ShowInterstitialVideoAd("detailpage");
        SceneManager.LoadScene("LevelSelect");
    }

    /// <summary>
    /// panelIdx cycles 0, 1, 2, 0. The button sprite path is "Image/FlipCard/" + (panelIdx + 2), so
    /// panelIdx 1 loads "Image/FlipCard/3".
    /// </summary>
    public void OnCardNumberBtn(Button button)
    {
        panelIdx++;
        panelIdx = panelIdx % findSamePanelNames.Count;

        ShowPanel();
        button.GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/FlipCard/" + (panelIdx + 2));
    }

    public void LevelUp()
    {
        int levelIndex = GameData.instance.levelDatas.IndexOf(animalSort);
        levelIndex++;
        levelIndex = levelIndex % GameData.instance.levelDatas.Count;

        // When the wrapped index reaches startGameIdx, the scene goes straight to LevelSelect with
        // no overlay, and the category is not advanced. With 3 entries, start 0 and current index
        // 2, (2 + 1) % 3 = 0 takes this branch.
        if (levelIndex == GameData.instance.startGameIdx)
        {
            Debug.Log("Game Over");
            SceneManager.LoadScene("LevelSelect");
            return;
        }
        animalSort = GameData.instance.levelDatas[levelIndex];
        GameData.instance.flipCardSortName = animalSort;

        // The mask is hidden again only in the scheduled callback, after levelUpAnimationTime.
        levelupMask.gameObject.SetActive(true);
        UIManager.instance.ShowLevelUpInCanvas(GameObject.Find("PopupCanvas").transform);
        PlayEndGameAnimation(Vector3.zero);
        ScheduleManager.Schedule(() => {
            levelupMask.gameObject.SetActive(false);
            SceneManager.LoadScene("LevelSelect");
        }, GameData.instance.levelUpAnimationTime, false, 1f);
    }

    /// <summary>
    /// 随机当前panel的图片并显示
    /// </summary>
    private void ShowPanel()
    {
        // Clearing boxRoot means each size change replaces the previous board instead of adding
        // another.
        if (boxRoot != null)
        {
            UIManager.DestroyChildren(boxRoot);
        }

        string panelName = "FoodFlipCard" + findSamePanelNames[panelIdx];
        Transform panelTemplate = boxPrefab.Find(panelName);
        Transform panel = GameObject.Instantiate(panelTemplate);

        panel.localScale = panelTemplate.localScale;
        panel.position = panelTemplate.position;

        panel.parent = boxRoot;
        panel.gameObject.SetActive(true);
        Sprite[] sprites = Resources.LoadAll<Sprite>("Image/FlipCard/"+ animalSort);
        List<Sprite> sprites1 = new List<Sprite>(sprites);
        sprites1 = MathUtil.RandomSort(sprites1);
        FoodFlipCard foodFlipCard = panel.GetComponent<FoodFlipCard>();
        // The category folder needs at least maxIconNumber / 2 sprites, or GetRange throws. The
        // sprites taken are the first ones after MathUtil.RandomSort.
        foodFlipCard.ShowIcons(sprites1.GetRange(0, foodFlipCard.maxIconNumber / 2));

    }

    private void PlayEndGameAnimation(Vector3 coinPos)
    {
        Transform coin = UIManager.instance.showSingleCoin(coinPos, GameObject.Find("PopupCanvas").transform);
        AudioPlayer.Instance.PlaySound("coin", 1.0f, 0f);
        coin.DOScale(0.01f, 2.0f).SetEase(Ease.InOutExpo);

        // The gold is added and the gold bar refreshed only here, after the 2-second move to
        // "gold/pos", and the coin is destroyed at the same point.
        coin.DOMove(GameObject.Find("gold/pos").transform.position, 2.0f).SetEase(Ease.InOutExpo).OnComplete(delegate ()
        {
            GameObject.DestroyImmediate(coin.gameObject);
            GameData.instance.AddGoldNum(1);
            UIManager.instance.ShowGoldPage(GameObject.Find("PopupCanvas").transform);
        });
    }
}
