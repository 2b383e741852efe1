/*
 * Drives the home screen: it shows ads, restores the scroll position of the game list and sends
 * each game button to its scene. OnDestroy writes the scroll position to GameData and Start reads
 * it back, so returning from a game lands on the same spot. Game button handlers play the click
 * sound, request an interstitial with the homepage placement and load a scene. The routes that go
 * to LevelSelect also store in GameData.gameType which game the level screen is for.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class UI_Start : MonoBehaviour
{
    ParentalGate parentalgate;
    string TexPath = "Texture/Start/";
    /// <summary>
    /// Key read by LoadScene. An empty or unmatched value loads nothing.
    /// </summary>
    public string GameType = string.Empty;
    /// <summary>
    /// Seconds since the sign animation was last restarted.
    /// </summary>
    float timer;
    // Use this for initialization
    void Start()
    {
        ADManager.instance.Showbanner();

        PluginManager.Instance.ShowNativeIconAd();

        // Restores the list position saved by OnDestroy when this scene was last left.
        transform.Find("Rect/Content").GetComponent<RectTransform>().anchoredPosition = GameData.instance.startRectPos;

        AudioPlayer.Instance.PlayBgMusic("bgm_ui");
        ChangeSign();
        // PlayerPrefs.GetInt returns 0 for a missing key, so the tap hint over the size game shows
        // while the stored count is 0, 1 or 2, which is three times, and never once it reaches 3.
        if (PlayerPrefs.GetInt("StartTip") < 3)
        {
            int num = PlayerPrefs.GetInt("StartTip");
            num++;
            PlayerPrefs.SetInt("StartTip", num);
            Tipmanager.instance.ShowClickTipUI(transform.Find("Rect/Content/car1/sizegame").position, transform.Find("Rect/Content"));
        }
        GameData.instance.isShowEvalute();
    }

    private void Update()
    {
        // Restarts the sign tween roughly every 5 seconds. The reset drops the last frame's
        // overshoot, so each interval is slightly longer than 5 seconds.
        if (timer < 5)
        {
            timer += Time.deltaTime;
        }
        else
        {
            timer = 0;
            transform.Find("sign").GetComponent<DOTweenAnimation>().DORestart(false);
        }
    }

    public void ChangeSign()
    {
        // Text and font both come from LanguageManager, so calling this again applies the current
        // language to the rate button.
        transform.Find("btn_evalute/txt_evalute").GetComponent<Text>().text = LanguageManager.instance.GetTargetStr("Rate Us");
        transform.Find("btn_evalute/txt_evalute").GetComponent<Text>().font = LanguageManager.instance.GetFont();
    }

    public void ParentBtnClick(Button button)
    {
        AudioPlayer.Instance.PlayUIButtonSound();
        // Moves the shared settings panel under this scene's Canvas, at unit scale and with zero
        // offsets so it stretches over the whole canvas, before setting it up and showing it.
        GameSettingCon.instance.gameObject.transform.SetParent(GameObject.Find("Canvas").transform);
        GameSettingCon.instance.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
        GameSettingCon.instance.GetComponent<RectTransform>().offsetMax = Vector2.zero;
        GameSettingCon.instance.GetComponent<RectTransform>().offsetMin = Vector2.zero;
        GameSettingCon.instance.normalSetting();
        GameSettingCon.instance.gameObject.SetActive(true);
    }

    public void EvaluteBtnClick(Button button)
    {
        AudioPlayer.Instance.PlayUIButtonSound();
        GameManager.instance.SetisShowEvalute();
        AnalyAdapter.getInstance().rateus();
    }

    void OnParentArgee()
    {
        OpenWebPage.instance.OpenEvaluationAppstore();
        parentalgate.onParentAgree -= OnParentArgee;
        parentalgate.onParentNotAgree -= OnParentNotArgee;
        Destroy(parentalgate.gameObject);
    }
    void OnParentNotArgee()
    {
        parentalgate.onParentAgree -= OnParentArgee;
        parentalgate.onParentNotAgree -= OnParentNotArgee;
        Destroy(parentalgate.gameObject);
    }

    public void tailGameClick(Button button)
    {
        AudioPlayer.Instance.PlayUIButtonSound();
        ADManager.instance.ShowInterstitialVideoAd("homepage");
        SceneManager.LoadScene("tailgame");
    }

    public void identifyGameClick(Button button)
    {
        AudioPlayer.Instance.PlayUIButtonSound();
        // SceneManager.LoadScene finishes on the next frame, so gameType, set after the call in
        // the same frame, is in place before LevelSelect starts.
        SceneManager.LoadScene("LevelSelect");
        ADManager.instance.ShowInterstitialVideoAd("homepage");
        GameData.instance.gameType = "Identify";
    }

    public void listenGameClick(Button button)
    {
        AudioPlayer.Instance.PlayUIButtonSound();
        ADManager.instance.ShowInterstitialVideoAd("homepage");
        SceneManager.LoadScene("Listen");
    }

    public void wordGameClick(Button button)
    {
        AudioPlayer.Instance.PlayUIButtonSound();
        ADManager.instance.ShowInterstitialVideoAd("homepage");
        SceneManager.LoadScene("chooseword");
    }

    public void puzzleGameClick(Button button)
    {
        AudioPlayer.Instance.PlayUIButtonSound();
        ADManager.instance.ShowInterstitialVideoAd("homepage");
        SceneManager.LoadScene("puzzlegame");
    }

    public void numberGameClick(Button button)
    {
        AudioPlayer.Instance.PlayUIButtonSound();
        ADManager.instance.ShowInterstitialVideoAd("homepage");
        SceneManager.LoadScene("numbergame");
    }

    public void flipcardGameClick(Button button)
    {
        AudioPlayer.Instance.PlayUIButtonSound();
        ADManager.instance.ShowInterstitialVideoAd("homepage");
        SceneManager.LoadScene("LevelSelect");
        GameData.instance.gameType = "FlipCard";
    }

    public void findsameGameClick(Button button)
    {
        AudioPlayer.Instance.PlayUIButtonSound();
        ADManager.instance.ShowInterstitialVideoAd("homepage");
        SceneManager.LoadScene("LevelSelect");
        GameData.instance.gameType = "FindSame";
    }
    public void countGameClick(Button button)
    {
        AudioPlayer.Instance.PlayUIButtonSound();
        ADManager.instance.ShowInterstitialVideoAd("homepage");
        SceneManager.LoadScene("amountgame");
    }

    public void weightGameClick(Button button)
    {
        AudioPlayer.Instance.PlayUIButtonSound();
        ADManager.instance.ShowInterstitialVideoAd("homepage");
        SceneManager.LoadScene("weightgame");
    }

    public void sizeGameClick(Button button)
    {
        ADManager.instance.ShowInterstitialVideoAd("homepage");
        AudioPlayer.Instance.PlayUIButtonSound();
        SceneManager.LoadScene("sizegame");
    }

    public void heightGameClick(Button button)
    {
        ADManager.instance.ShowInterstitialVideoAd("homepage");
        AudioPlayer.Instance.PlayUIButtonSound();
        SceneManager.LoadScene("heightgame");
    }

    /// <summary>
    /// Maps GameType to a scene for eight values only. The amount, weight, size, height and doll
    /// scenes have no case here and fall to default, which does nothing. Unlike the button
    /// handlers, this plays no sound and shows no ad.
    /// </summary>
    public void LoadScene()
    {
        switch (GameType)
        {
            case "puzzle":
                SceneManager.LoadScene("puzzlegame");
                break;
            case "number":
                SceneManager.LoadScene("numbergame");
                break;
            case "findsame":
                SceneManager.LoadScene("LevelSelect");
                GameData.instance.gameType = "FindSame";
                break;
            case "flipcard":
                SceneManager.LoadScene("LevelSelect");
                GameData.instance.gameType = "FlipCard";
                break;
            case "tail":
                SceneManager.LoadScene("tailgame");
                break;
            case "identify":
                SceneManager.LoadScene("LevelSelect");
                GameData.instance.gameType = "Identify";
                break;
            case "listen":
                SceneManager.LoadScene("Listen");
                break;
            case "word":
                SceneManager.LoadScene("chooseword");
                break;
            default:
                break;
        }
    }

    public void shopBtnClick(Button button)
    {
        AudioPlayer.Instance.PlayUIButtonSound();
        UIManager.instance.ShowShopPage(transform);
    }

    public void DollBtnClick(Button button)
    {
        AudioPlayer.Instance.PlayUIButtonSound();
        ADManager.instance.ShowInterstitialVideoAd("homepage");
        SceneManager.LoadScene("Dollmachine");
    }

    private void OnDestroy()
    {
        // Runs on every exit from this scene. It clears isshowChooseAD and saves the list position
        // for the next Start.
        GameData.instance.isshowChooseAD = false;
        GameData.instance.startRectPos = transform.Find("Rect/Content").GetComponent<RectTransform>().anchoredPosition;
    }
}
