/*
 * Builds a fixed 2x6 card board for the card category stored in GameData.flipCardSortName and
 * handles finishing a category. Start shows the gold bar and reads the category before ShowPanel,
 * so the board always loads the current category's sprites. LevelUp moves to the next category in
 * GameData.levelDatas, shows the level-up overlay and a coin that flies into the gold counter, and
 * returns to LevelSelect after levelUpAnimationTime.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class FindSame : MonoBehaviour
{
    public Transform boxPrefab;
    public Transform boxRoot;
    List<string> wordsToShow;
    // 问题类型
    private int level = 0;
    // 问题格子的名字
    List<string> findSamePanelNames;

    // 判断翻开两张牌的位置
    private int cardIdx;

    // 判断当前组合的位置
    private int panelIdx;
    public Transform levelupMask;

    /// <summary>
    /// Category name, used both as the Resources subfolder for card sprites and as the key looked
    /// up in levelDatas.
    /// </summary>
    private string animalSort = "bird";

    // Use this for initialization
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

    /// <summary>
    /// Disabling the button ignores further presses while the ad call and the scene load run.
    /// </summary>
    public void OnBackBtn(Button button)
    {
        button.enabled = false;
        ADManager.instance.ShowInterstitialVideoAd("detailpage");
        AudioPlayer.Instance.PlayUIButtonSound();
        SceneManager.LoadScene("LevelSelect");
    }

    /// <summary>
    /// The index wraps with modulo, and an unknown category gives IndexOf -1, so the next index is
    /// 0. With four entries and startGameIdx 1, moving on from index 0 gives 1. That equals the
    /// start, so the first branch runs: it plays the same overlay and coin but leaves
    /// flipCardSortName as it was.
    /// </summary>
    public void LevelUp()
    {
        int levelIndex = GameData.instance.levelDatas.IndexOf(animalSort);
        levelIndex++;
        levelIndex = levelIndex % GameData.instance.levelDatas.Count;

        if (levelIndex == GameData.instance.startGameIdx)
        {
            Debug.Log("Game Over");

            levelupMask.gameObject.SetActive(true);
            UIManager.instance.ShowLevelUpInCanvas(GameObject.Find("PopupCanvas").transform);
            PlayEndGameAnimation(Vector3.zero);
            ScheduleManager.Schedule(() => { SceneManager.LoadScene("LevelSelect");levelupMask.gameObject.SetActive(false); }, GameData.instance.levelUpAnimationTime, false, 1f);
            return;
        }
        animalSort = GameData.instance.levelDatas[levelIndex];
        GameData.instance.flipCardSortName = animalSort;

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
        // Clearing boxRoot first keeps a single board under it if this runs again.
        if (boxRoot != null)
        {
            UIManager.DestroyChildren(boxRoot);
        }

        string panelName = "FindSamePanel2x6";
        Transform panelTemplate = boxPrefab.Find(panelName);
        Transform panel = GameObject.Instantiate(panelTemplate);

        // Scale and world position come from the template, and assigning Transform.parent
        // afterwards keeps that world position.
        panel.localScale = panelTemplate.localScale;
        panel.position = panelTemplate.position;

        panel.parent = boxRoot;
        panel.gameObject.SetActive(true);
        Sprite[] sprites = Resources.LoadAll<Sprite>("Image/FlipCard/" + animalSort);
        List<Sprite> sprites1 = new List<Sprite>(sprites);
        sprites1 = MathUtil.RandomSort(sprites1);
        FindSameBase findSameBase = panel.GetComponent<FindSameBase>();
        // The folder must hold at least maxIconNumber / 2 sprites, or GetRange throws. For
        // example, maxIconNumber 12 passes the first 6 sprites after MathUtil.RandomSort.
        findSameBase.ShowIcons(sprites1.GetRange(0, findSameBase.maxIconNumber / 2));

    }

    /// <summary>
    /// The coin shrinks to 0.01 scale while it moves to "gold/pos" over 2 seconds. Only in
    /// OnComplete is it destroyed, one gold added and the gold bar redrawn.
    /// </summary>
    private void PlayEndGameAnimation(Vector3 coinPos)
    {
        Transform coin = UIManager.instance.showSingleCoin(coinPos, GameObject.Find("PopupCanvas").transform);
        AudioPlayer.Instance.PlaySound("coin", 1.0f, 0f);
        coin.DOScale(0.01f, 2.0f).SetEase(Ease.InOutExpo);

        coin.DOMove(GameObject.Find("gold/pos").transform.position, 2.0f).SetEase(Ease.InOutExpo).OnComplete(delegate ()
        {
            GameObject.DestroyImmediate(coin.gameObject);
            GameData.instance.AddGoldNum(1);
            UIManager.instance.ShowGoldPage(GameObject.Find("PopupCanvas").transform);
        });
    }
}
