/*
 * Keeps game-wide data on one lazily created GameObject that survives scene loads. It holds public
 * fields for other scripts to read and set, gold stored in PlayerPrefs, random picks from fixed
 * name lists, and a round counter that shows an interstitial ad every third round.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameData : MonoBehaviour
{
    public enum iapType
    {
        green,
        red
    }

    private static GameData _instance;
    public static GameData instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = new GameObject("GameData");
                _instance = go.AddComponent<GameData>();
                DontDestroyOnLoad(go);
            }
            return _instance;
        }
    }

    // category folders: Image/Animal/<name>/1, Image/FlipCard/<name>, UI/LevelSelect/<name>_bg1
    public List<string> levelDatas = new List<string> { "bird", "farm", "ocean" };
    public string flipCardSortName = string.Empty;
    public int startGameIdx = 0;
    public string gameType = string.Empty;
    public string preScene = string.Empty;
    public Vector2 levelSelectPos = Vector2.zero;
    public Vector2 startRectPos = Vector2.zero;
    public float levelUpAnimationTime = 2f;
    public bool isshowChooseAD = false;
    public iapType currentIapType = iapType.green;
    public string currentLevel = string.Empty;

    private const string GoldKey = "gold";
    // an interstitial every AdRounds rounds
    private const int AdRounds = 3;
    /// <summary>
    /// Kept only in memory, so the count starts again from 0 each time the app runs.
    /// </summary>
    private int gameRounds = 0;

    private List<string> succedVoices = new List<string> { "great", "welldone", "excellent" };
    private List<string> wrongSounds = new List<string> { "wrong1", "wrong2" };
    private List<string> bgMusics = new List<string> { "bgm_game1", "bgm_game2", "bgm_game3" };

    public int GetGoldNum()
    {
        // PlayerPrefs.GetInt gives 0 for a key never set, so gold starts at 0.
        return PlayerPrefs.GetInt(GoldKey);
    }

    public void AddGoldNum(int num)
    {
        PlayerPrefs.SetInt(GoldKey, GetGoldNum() + num);
    }

    public string GetRandomSuccedVoice()
    {
        // Random.Range with int bounds leaves out the maximum, so each index from 0 to Count - 1
        // can come up: 3 voices give 0, 1 or 2.
        return succedVoices[Random.Range(0, succedVoices.Count)];
    }

    public string GetRandomWrongSound()
    {
        return wrongSounds[Random.Range(0, wrongSounds.Count)];
    }

    public string GetRandomBGmusic()
    {
        return bgMusics[Random.Range(0, bgMusics.Count)];
    }

    // called at the end of each round
    public void GetGameAdisShow()
    {
        gameRounds++;
        // The 3rd, 6th and 9th calls show the ad: on the 3rd, gameRounds is 3 and 3 % 3 is 0.
        if (gameRounds % AdRounds == 0)
        {
            ADManager.instance.ShowInterstitialVideoAd("gamepage");
        }
    }

    // called by UI_Start.Start and by GameManager when the rating is done: the locks follow purchases and rating
    public void isShowEvalute()
    {
        if (AllLockCon.instance != null)
        {
            AllLockCon.instance.ReFreshLock();
        }
    }
}
