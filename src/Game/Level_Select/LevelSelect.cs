/*
 * Shows the level grid with one image per category from GameData.levelDatas and restores the last
 * scroll position. On selection it records the category and its starting index before loading the
 * game scene named by gameType. Identify reads flipCardSortName to pick its category and
 * startGameIdx to detect a full loop of categories.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelSelect : MonoBehaviour
{
    public Transform logo;
    public Text rateUs;
    public Transform bubblePrefab;
    public Transform gridLevel;
    public Transform moreGames;
    public Transform rateUsT;
    public Transform scrollView;
    public Transform btnParentGate;

    // Use this for initialization
    void Start()
    {
        AudioPlayer.Instance.PlayBgMusic("ui_bgm");
        GameData.instance.preScene = SceneManager.GetActiveScene().name;
        ShowUI();
        RectTransform rect = scrollView.Find("Container/Grid").GetComponent<RectTransform>();
        // This restores the grid position saved by OnLevelSelect, so returning here keeps the
        // player's scroll place.
        rect.anchoredPosition = GameData.instance.levelSelectPos;
    }

    // Update is called once per frame
    void Update()
    {
    }

    void OnDestroy()
    {
        ScheduleManager.UnScheduleAll();
    }

    public void OnBtnBack(Button button)
    {
        AudioPlayer.Instance.PlayUIButtonSound();
        ADManager.instance.ShowInterstitialVideoAd("detailpage");
        SceneManager.LoadScene("Start");
    }

    void ShowUI()
    {
        List<string> levelNames = GameData.instance.levelDatas;
        for (int i = 0; i < levelNames.Count; ++i)
        {
            string levelName = levelNames[i];
            // Grid children are named from one: index 0 maps to "Level1". The grid needs one child
            // for each category, or level is null.
            Transform level = gridLevel.Find("Level" + (i + 1));

            Image levelImage = level.GetComponent<Image>();
            // The sprite name carries the category name plus "_bg1", which OnLevelSelect strips to
            // recover the category.
            levelImage.sprite = Resources.Load<Sprite>("UI/LevelSelect/" + levelName + "_bg1");
        }
    }

    public void OnLevelSelect(Button button)
    {
        GameData.instance.levelSelectPos = scrollView.Find("Container/Grid").GetComponent<RectTransform>().anchoredPosition;
        // Example: a button sprite named "bird_bg1" yields the category "bird".
        GameData.instance.flipCardSortName = button.GetComponent<Image>().sprite.name.Replace("_bg1", string.Empty);
        // If the name is not in levelDatas, IndexOf gives -1.
        GameData.instance.startGameIdx = GameData.instance.levelDatas.IndexOf(GameData.instance.flipCardSortName);
        SceneManager.LoadScene(GameData.instance.gameType);
        ADManager.instance.ShowInterstitialVideoAd("detailpage");
    }

    void DisableButtos(PageView pageView)
    {
        foreach (Transform pageT in pageView.content)
        {
            // This turns off the Button component on each page child.
            pageT.GetComponent<Button>().enabled = false;
        }
    }


    public void OnPageChange(PageView pageView)
    {
        Debug.Log("OnPageChange");
    }

    public void OnScrollOver(PageView pageView)
    {
        Debug.Log("OnScrollOver");
    }
}
