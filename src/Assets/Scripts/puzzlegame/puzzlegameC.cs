/*
 * Runs a rotation puzzle in which an animal picture is split into four tiles, each turned by a
 * random multiple of 90 degrees, and a tap turns one tile a further 90 degrees. Update handles
 * taps and, after each rotation tween, asks checkGameSucceed whether all four tiles are upright.
 * The gameBegin flag is shared by these paths and blocks taps while a tile turns, the car drives
 * or the win sequence plays. A win pays a coin, drives the car off, resets it on the right and
 * calls GenerateGame again.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.SceneManagement;

public class puzzlegameC : MonoBehaviour {
    // Use this for initialization
    public Transform mainTrans;
    public Transform carTrans;
    public Transform drgonTrans;
    enum animals { bear, bee, butterfly, camel, cat, clownfish, cow, crab, dog, elephant, frog, goldfish, gorilla, hamster, hedgehog, hen, hippo, jellyfish, koala, macaw, monkey, octapus, panda, pig, rhino, rooster, sheep, snake,snail,starfish,turtle,tiger}
    animals cAnimal;
    /// <summary>
    /// Input gate: true only while a round waits for taps; cleared before each tween and set again
    /// by the tween callbacks.
    /// </summary>
    bool gameBegin;
    /// <summary>
    /// Read once by the car-arrival callback in GenerateGame, then cleared so the tip appears only
    /// on the first round of the scene.
    /// </summary>
    bool showtip = false;
	void Start () {
        AudioPlayer.Instance.PlayBgMusic("bgm_game7");
        UIManager.instance.ShowGoldPage(transform);
        GenerateGame();
        // The click tip is offered on the first three launches: a stored 2 becomes 3 and shows the
        // tip, a stored 3 skips it. GenerateGame has already been called, but showtip is read only
        // when the car finishes its 2 second drive, so the flag is set in time.
        if (PlayerPrefs.GetInt("puzzleTip")<3)
        {
            int tipnum = PlayerPrefs.GetInt("puzzleTip");
            tipnum++;
            PlayerPrefs.SetInt("puzzleTip", tipnum);
            showtip = true;
        }
    }
	
	// Update is called once per frame
	void Update () {
        if (gameBegin)//正在游戏中的状态
        {
            if (Input.GetMouseButtonDown(0))
            {
                RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                // Only colliders whose parent is named mainbg count as tiles; other hits are
                // ignored.
                if (hit.collider != null && hit.collider.transform.parent.name == "mainbg")
                {
                    gameBegin = false;
                    Transform hitTrans = hit.collider.transform;
                    float rotationValue = hitTrans.GetComponent<RectTransform>().localEulerAngles.z;
                    // Adds a quarter turn to the current z angle; e.g. 270 becomes 360, which
                    // Quaternion.Euler treats as upright.
                    rotationValue=rotationValue+ 90;
                    //音频
                    AudioPlayer.Instance.PlaySound("switch");
                    
                    hitTrans.GetComponent<RectTransform>().DORotateQuaternion(Quaternion.Euler(0, 0, rotationValue), 0.5f).OnComplete(()=> {
                        if (checkGameSucceed())
                        {
                            drgonTrans.GetComponent<Bones2D.Armature>().animator.CrossFade("hi", 0.01f);
                            gameBegin = false;
                            mainTrans.Find("main").gameObject.SetActive(true);
                            for (int i = 1; i < 5; i++)
                            {
                                mainTrans.Find((i).ToString()).gameObject.SetActive(false);
                            }
                            AudioPlayer.Instance.PlaySound(GameData.instance.GetRandomSuccedVoice(), 1, 0);
                            PlayEndGameAnimation(mainTrans.position);
                            UIManager.instance.ShowParticle3D(null, mainTrans.position, "Particle/Prefab/SparkleyellowFullScreen");
                            // The car leaves only after the 2 second bg fade: the wheels restart
                            // and it drives left with an accelerating ease.
                            transform.Find("bg").GetComponent<Image>().DOFade(1,2).OnComplete(() =>
                            {
                                carTrans.Find("wheel").GetComponent<DOTweenAnimation>().DORestart();
                                carTrans.Find("wheel1").GetComponent<DOTweenAnimation>().DORestart();
                                carTrans.Find("wheel2").GetComponent<DOTweenAnimation>().DORestart();
                                carTrans.GetComponent<RectTransform>().DOAnchorPosX(-1375, 2).SetEase(Ease.InExpo).OnComplete(()=> {
                                    // Snaps the car back past the right edge so the next drive to
                                    // x 0 in GenerateGame enters from the right.
                                    carTrans.GetComponent<RectTransform>().anchoredPosition = new Vector2(1391, -40);
                                    GenerateGame();
                                });
                            });
                        }
                        else
                        {
                            gameBegin = true;
                        }
                    });
                }
            }
        }
	}
    void GenerateGame()
    {
        //生成小游戏界面接口
        GameData.instance.GetGameAdisShow();
        // Integer Random.Range excludes the upper bound, so rnd is 0 to 30, and the enum name is
        // used as the sprite file name.
        int rnd = Random.Range(0, 31);
        string animalPath = ((animals)(rnd)).ToString();
        Sprite animalSprite = Resources.Load<Sprite>("Image/Game/puzzlegame/animal/" +animalPath);
        mainTrans.Find("main").GetComponent<Image>().sprite =animalSprite;
        mainTrans.Find("main").gameObject.SetActive(false);
        for (int i = 1; i < 5;i++)
        {
            mainTrans.Find((i).ToString()+"/main").GetComponent<Image>().sprite = animalSprite;
            // rnd2 is 1 to 3, so each tile starts at 90, 180 or 270 degrees and never upright; a
            // tile at 90 needs three taps, one at 270 needs one.
            int rnd2 = Random.Range(1,4);
            mainTrans.Find((i).ToString()).gameObject.SetActive(true);
            mainTrans.Find((i).ToString()).GetComponent<RectTransform>().localRotation = Quaternion.Euler(0, 0, 90*rnd2);
        }
        // Input is enabled and the wheels paused only once the car has slid to x 0 over 2 seconds.
        carTrans.GetComponent<RectTransform>().DOAnchorPosX(0, 2).OnComplete(()=> {
            if (showtip)
            {
                Tipmanager.instance.ShowClickTip(mainTrans.Find("1").position);
                showtip = false;
            }
            gameBegin = true;
            drgonTrans.GetComponent<Bones2D.Armature>().animator.CrossFade("wait", 0.01f);
            carTrans.Find("wheel").GetComponent<DOTweenAnimation>().DOPause();
            carTrans.Find("wheel1").GetComponent<DOTweenAnimation>().DOPause();
            carTrans.Find("wheel2").GetComponent<DOTweenAnimation>().DOPause();
        });
    }
    bool checkGameSucceed()
    {
        bool result = true;
        for (int i = 1; i < 5; i++)
        {
            // A tile counts as upright within 2 degrees of identity, which absorbs float drift
            // from repeated tweens; the first tilted tile ends the check.
            if (Quaternion.Angle(mainTrans.Find((i).ToString()).localRotation,Quaternion.identity)>2)
            {
                result = false;
                break;
            }
        }
        return result;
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
    //结束游戏播放动画 到game场景销毁
    void PlayEndGameAnimation(Vector3 coinPos)
    {
        // Adds one coin to the total, then flies a coin sprite from coinPos to gold/pos while
        // shrinking it, both over 2 seconds, and refreshes the gold page once it lands.
        GameData.instance.AddGoldNum(1);
        Transform coinTrans = UIManager.instance.showSingleCoin(coinPos, GameObject.Find("Canvas").transform);
        AudioPlayer.Instance.PlaySound("coin");
        coinTrans.DOScale(0.01f, 2).SetEase(Ease.InOutExpo);
        coinTrans.DOMove(GameObject.Find("gold/pos").transform.position, 2).SetEase(Ease.InOutExpo).OnComplete(() =>
        {
            DestroyImmediate(coinTrans.gameObject);
            UIManager.instance.ShowGoldPage(GameObject.Find("Canvas").transform);
        });
    }
    private void OnDestroy()
    {
        AudioPlayer.Instance.StopSound("switch");
    }
}
