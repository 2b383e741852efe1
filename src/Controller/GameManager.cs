/*
 * Keeps one persistent component that runs a timed eye-rest cycle and a delayed rating prompt.
 * Awake stores it in the static instance and keeps it alive across scene loads. While eye-rest
 * mode is on, Update adds up play time to GameTime, then shows a relax page under the Canvas,
 * counts relax time to RelaxTime, destroys the page and resets both counters. SetisShowEvalute
 * stores a timestamp in PlayerPrefs, and the rating flag is only raised when focus returns at
 * least five seconds later.
 */
using UnityEngine;
using System;

public class GameManager : MonoBehaviour
{
    public static GameManager instance;
    public bool isDebug = true;
    private float gametimer = 0;
    private float relaxtimer = 0;
    private string currentTransport = string.Empty;
    private bool isKeepEyeMode = true;
    /// <summary>
    /// Both durations are in seconds, matched against sums of Time.deltaTime, so the defaults give
    /// an hour of play followed by two minutes of rest.
    /// </summary>
    private float GameTime = 3600;
    private float RelaxTime = 120;
    private bool isshowEvalute = false;
    private GameObject relaxG;
    private bool isshowAd = true;
    //the time show Ad prepare
    private float adtimer = 0;

    private void Awake()
    {
        instance = this;
        DontDestroyOnLoad(this);
    }

    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

        if (isKeepEyeMode)
        {
            //护眼模式
            if (gametimer < GameTime)
            {
                gametimer += Time.deltaTime;
            }
            else
            {
                // The page is looked up by path every frame. It is created only when absent, so
                // one instance exists, and later frames push the remaining time to it: 30.5 s into
                // a 120 s rest shows 89.5.
                if (!GameObject.Find("Canvas/RelaxPage"))
                {
                    relaxG = Resources.Load("UIPrefab/RelaxPage") as GameObject;
                    relaxG = Instantiate(relaxG, Vector3.zero, Quaternion.identity);
                    relaxG.name = "RelaxPage";
                    // Zero offsets and anchored position stretch the page to fill the Canvas.
                    relaxG.transform.SetParent(GameObject.Find("Canvas").transform);
                    relaxG.GetComponent<RectTransform>().anchoredPosition3D = Vector3.zero;
                    relaxG.GetComponent<RectTransform>().offsetMax = Vector2.zero;
                    relaxG.GetComponent<RectTransform>().offsetMin = Vector2.zero;
                    relaxG.transform.localScale = new Vector3(1f, 1f, 1f);
                }
                else
                {
                    GameObject.Find("Canvas/RelaxPage").GetComponent<UI_relaxpage>().SetTime(RelaxTime - relaxtimer);
                }
                if (relaxtimer < RelaxTime)
                {
                    relaxtimer += Time.deltaTime;
                }
                else
                {
                    Destroy(GameObject.Find("Canvas/RelaxPage").gameObject);
                    // Clearing both counters here starts the next play period.
                    gametimer = 0;
                    relaxtimer = 0;
                }
            }
        }
    }

    /// <summary>
    /// 开启广告功能
    /// </summary>
    /// <param name="tempad"></param>
    public void SetisShowad(bool tempad)
    {
        isshowAd = tempad;
    }

    /// <summary>
    /// 设置游戏时长
    /// </summary>
    /// <param name="time"></param>
    public void SetGameTime(int time)
    {
        GameTime = time;
        // Changing a duration restarts its counter, so the new length is measured from now.
        gametimer = 0;
    }

    /// <summary>
    /// 设置休息时长
    /// </summary>
    public void SetRelaxTime(int time)
    {
        RelaxTime = time;
        relaxtimer = 0;
    }

    /// <summary>
    /// 打开护眼模式
    /// </summary>
    public void OpenKeepEyeModel(bool isopen)
    {
        //open keeping your eye mode
        isKeepEyeMode = isopen;
        //切换开关时重置timer
        gametimer = 0;
        relaxtimer = 0;
    }

    /// <summary>
    /// 获取是否是护眼模式
    /// </summary>
    public bool GetisOpneKeepEyeMode()
    {
        return isKeepEyeMode;
    }

    /// <summary>
    /// Gets the relax timer.
    /// </summary>
    /// <returns>The relax timer.</returns>
    public float GetrelaxTimer()
    {
        return relaxtimer;
    }

    void OnDestroy()
    {

    }

    ///到底部建议用户评价或分享我们的游戏
    public void SetisShowEvalute()
    {
        PlayerPrefs.SetString("intervalTime", System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
        isshowEvalute = true;
    }

    ///到底部建议用户评价或分享我们的游戏
    void OnApplicationFocus(bool focus)
    {
        if (focus)
        {
            DateTime date;
            // With no stored or parseable timestamp, for example before SetisShowEvalute has ever
            // run, focus changes do nothing.
            if (!DateTime.TryParse(PlayerPrefs.GetString("intervalTime"), out date))
            {
                return;
            }
            if (isshowEvalute)
            {
                double sec = (DateTime.Now - System.Convert.ToDateTime(PlayerPrefs.GetString("intervalTime"))).TotalSeconds;
                // Returning within five seconds leaves the prompt pending for a later focus event.
                if (sec >= 5)
                {
                    PlayerPrefs.SetInt("isEvalute", 1);
                    GameData.instance.isShowEvalute();
                    isshowEvalute = false;
                }
            }
        }
    }
}
