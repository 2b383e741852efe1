/*
 * Hosts the size game screen. Start loads the round prefab once; GenerateSizeGame picks whether
 * the bigger or the smaller animal is wanted, shows and speaks the prompt, and swaps a fresh
 * instance in under game. SizeGameMan in that instance reads the choice through GetGameModel and
 * calls GenerateSizeGame after each correct answer.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class UI_sizegame : MonoBehaviour {
    // Use this for initialization
    GameObject go;
    string gamePrefabPath = "GamePrefab/sizegame/sizegame";
	void Start () {
        UIManager.instance.ShowGoldPage(transform);
        AudioPlayer.Instance.PlayBgMusic(GameData.instance.GetRandomBGmusic());
        go = Resources.Load(gamePrefabPath) as GameObject;
        GenerateSizeGame();
    }
	
	// Update is called once per frame
	void Update () {
        
		
	}
    /// <summary>
    /// Holds small or big after the first GenerateSizeGame; SizeGameMan compares it with its
    /// renamed collider objects.
    /// </summary>
    string gameModel = string.Empty;
    public void GenerateSizeGame()
    {
        GameData.instance.GetGameAdisShow();
        //判断游戏标签
        int rnd = Random.Range(0, 2);
        if (rnd==0)//小的
        {
            gameModel = "small";
            transform.Find("txt_tip").GetComponent<Text>().text = LanguageManager.instance.GetTargetStr("smaller");
            transform.Find("txt_tip").GetComponent<Text>().font = LanguageManager.instance.GetFont();
            AudioPlayer.Instance.PlayVoice("bigsmall2", string.Empty);
        }
        else//大的
        {
            gameModel = "big";
            transform.Find("txt_tip").GetComponent<Text>().text = LanguageManager.instance.GetTargetStr("bigger");
            transform.Find("txt_tip").GetComponent<Text>().font = LanguageManager.instance.GetFont();
            AudioPlayer.Instance.PlayVoice("bigsmall1", string.Empty);
        }
        //先删除旧物体 (销毁物体)
        if (transform.Find("game/sizegame")!=null)
        {
            Destroy(transform.Find("game/sizegame").gameObject);
        }
        GameObject ob = GameObject.Instantiate(go);
        // After reparenting, position, scale and both offsets are reset so the instance sits at
        // the parent's origin with edges on its anchors.
        ob.transform.SetParent(transform.Find("game"));
        ob.GetComponent<RectTransform>().anchoredPosition3D = Vector3.zero;
        ob.name = "sizegame";
        ob.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
        ob.GetComponent<RectTransform>().offsetMax = Vector3.zero;
        ob.GetComponent<RectTransform>().offsetMin = Vector3.zero;
    }
    public string GetGameModel()
    {
        return gameModel;
    }
    private void OnDestroy()
    {
        // Either prompt voice may still be playing when the scene closes, so both are stopped.
        AudioPlayer.Instance.StopVoice("bigsmall1", string.Empty);
        AudioPlayer.Instance.StopVoice("bigsmall2", string.Empty);
    }
    public void QuitBtnClick(Button button)
    {
        //播放音频
        AudioPlayer.Instance.PlayUIButtonSound();
        //播放广告
        ADManager.instance.ShowInterstitialVideoAd("detailpage");
        //场景跳转
        SceneManager.LoadScene("Start");
    }
}
