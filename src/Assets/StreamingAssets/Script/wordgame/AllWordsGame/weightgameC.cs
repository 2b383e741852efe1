/*
 * Runs a balance-scale round in which each of the sixteen pairs in animals is shown once per scene
 * load, one animal per pan, and the player taps the pan the prompt asks for. GenerateGame draws
 * and removes a pair, randomly picks the sides and one of two prompts, and stores the winning pan
 * name in rightAnswer. It then tweens the pans down and tilts the beam before setting gameBegin so
 * Update accepts taps. A right tap pays one coin and starts the next round after a two-second
 * fade, and a wrong tap starts it at once; once no pairs remain, the Start scene loads.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.SceneManagement;

public class weightgameC : MonoBehaviour {


    /// <summary>
    /// Root under which the main beam and its left and right pans are looked up.
    /// </summary>
    public Transform mainTrans;


    /// <summary>
    /// Keys still to be played; filled from animals in Start and shrunk by one each round, so no
    /// pair repeats.
    /// </summary>
    List<string> animalsKeys = new List<string>();

    /// <summary>
    /// Each key is paired with its value, and both are also sprite names under
    /// Image/Game/weightgame/animal; the beam always tilts down toward the key's pan.
    /// </summary>
    Dictionary<string, string> animals = new Dictionary<string, string>() { {"sheep","rooster" },
        { "donkey","mouse"},
        {"cow","hen"},
        {"pig","duck" },
        {"bear","squirrel"},
        {"panda","hedgehog"},
        {"elephant","lion" },
        {"tiger","monkey" },
        { "gorilla","tucan"},
        { "dog","hamster" },
        { "polarbear","penguin" },
        { "swan","snail" },
        { "eagle","sparrow" },
        { "beetle","ant" },
        { "hyena","scorpion" },
        { "camel","jerboa" },
    };

    /// <summary>
    /// Name of the pan object, left or right, that a tap must hit to count as correct.
    /// </summary>
    string rightAnswer = "";
    /// <summary>
    /// True only while a round waits for a tap; cleared on the first hit so one round takes one
    /// answer.
    /// </summary>
    bool gameBegin = false;


    void Start() {
        foreach (string key in animals.Keys) { animalsKeys.Add(key); }
        AudioPlayer.Instance.PlayBgMusic("bgm_game5");
        UIManager.instance.ShowGoldPage(transform);
        transform.Find("txt_info").GetComponent<Text>().text = LanguageManager.instance.GetTargetStr("tailgame");
        transform.Find("txt_info").GetComponent<Text>().font = LanguageManager.instance.GetFont();
        GenerateGame();
    }

    void Update() {

        if (gameBegin && Input.GetMouseButtonDown(0)) {
            // A zero direction makes this a point test that returns the 2D collider under the
            // cursor, if any; taps on empty space are ignored.
            RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            if (hit.collider != null) {
                // Compared by GameObject name, so the tappable colliders must be named left and
                // right.
                if (hit.collider.gameObject.name == rightAnswer) {
                    gameBegin = false;
                    AudioPlayer.Instance.PlaySound(GameData.instance.GetRandomSuccedVoice());
                    
                    Vector3 pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    UIManager.instance.ShowParticle3D(null, new Vector3(pos.x, pos.y, 0), "Particle/Prefab/boomstar");
                    PlayEndGameAnimation(pos);
                    // The two-second fade matches the coin flight in PlayEndGameAnimation, so the
                    // next round starts as the coin lands.
                    transform.Find("bg").GetComponent<Image>().DOFade(1, 2).OnComplete(() => { GenerateGame(); });
                    
                } else {
                    AudioPlayer.Instance.PlaySound(GameData.instance.GetRandomWrongSound());
                    gameBegin = false;
                    // A wrong tap still uses up the pair, since it was removed from animalsKeys
                    // when the round began.
                    GenerateGame();
                }
            }
        }
    }

    void GenerateGame() {
        ////广告开关判定
        GameData.instance.GetGameAdisShow();

        if (animalsKeys.Count == 0) {
            SceneManager.LoadScene("Start");
            return;
        }


        // Undo the previous round's tilt and lift both pans back to their start height before new
        // sprites go on.
        mainTrans.Find("main").GetComponent<RectTransform>().localRotation = Quaternion.Euler(0,0,0);
        mainTrans.Find("main/left").GetComponent<RectTransform>().anchoredPosition = new Vector2(-279, 884);
        mainTrans.Find("main/right").GetComponent<RectTransform>().anchoredPosition = new Vector2(237, 884);


        int keyindex = Random.Range(0, animalsKeys.Count);
        string rightR = animalsKeys[keyindex];
        animalsKeys.Remove(rightR);
        string leftR = animals[rightR];

        // leftOrRight 0 puts the key on the right pan; longorShort picks the prompt, where weight2
        // wants the value's pan and weight1 wants the key's pan.
        int leftOrRight = Random.Range(0, 2);
        int longorShort = Random.Range(0, 2);


        int rotateAngle = 0;
        if (longorShort == 0) {
            transform.Find("txt_info").GetComponent<Text>().text = LanguageManager.instance.GetTargetStr("weight2");
            AudioPlayer.Instance.PlayVoice("weight2");
                //去判定左右
                if (leftOrRight == 0) {
                    mainTrans.Find("main/right").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/weightgame/animal/"+rightR);
                    mainTrans.Find("main/left").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/weightgame/animal/" + leftR);

                    mainTrans.Find("main/right").GetComponent<RectTransform>().localRotation = Quaternion.Euler(0, 0, 0);
                    mainTrans.Find("main/left").GetComponent<RectTransform>().localRotation = Quaternion.Euler(0, 0, 0);

                    rightAnswer = "left";
                    // Negative Z turns the beam clockwise, lowering the right pan where the key
                    // sits.
                    rotateAngle = -10;
                } else {
                    mainTrans.Find("main/right").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/weightgame/animal/" + leftR);
                    mainTrans.Find("main/left").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/weightgame/animal/" + rightR);

                    mainTrans.Find("main/right").GetComponent<RectTransform>().localRotation = Quaternion.Euler(0, 180f, 0);
                    mainTrans.Find("main/left").GetComponent<RectTransform>().localRotation = Quaternion.Euler(0, 180f, 0);


                    rightAnswer = "right";
                    rotateAngle = 10;
                }

        } else {
            transform.Find("txt_info").GetComponent<Text>().text = LanguageManager.instance.GetTargetStr("weight1");
            AudioPlayer.Instance.PlayVoice("weight1");
            if (leftOrRight == 0) {
                mainTrans.Find("main/right").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/weightgame/animal/" + rightR);
                mainTrans.Find("main/left").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/weightgame/animal/" + leftR);

                mainTrans.Find("main/right").GetComponent<RectTransform>().localRotation = Quaternion.Euler(0, 0, 0);
                mainTrans.Find("main/left").GetComponent<RectTransform>().localRotation = Quaternion.Euler(0, 0, 0);

                rightAnswer = "right";
                rotateAngle = -10;
            } else {
                mainTrans.Find("main/right").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/weightgame/animal/" + leftR);
                mainTrans.Find("main/left").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/weightgame/animal/" + rightR);

                mainTrans.Find("main/right").GetComponent<RectTransform>().localRotation = Quaternion.Euler(0, 180f, 0);
                mainTrans.Find("main/left").GetComponent<RectTransform>().localRotation = Quaternion.Euler(0, 180f, 0);


                rightAnswer = "left";
                rotateAngle = 10;
            }
        }

        // Pans drop to y 227 over one second, then the beam tilts over half a second, so gameBegin
        // turns true about 1.5 s after the round starts.
        mainTrans.Find("main/left").GetComponent<RectTransform>().DOAnchorPosY(227, 1);
        mainTrans.Find("main/right").GetComponent<RectTransform>().DOAnchorPosY(227, 1).OnComplete(()=> {
            mainTrans.Find("main").GetComponent<RectTransform>().DOLocalRotateQuaternion(Quaternion.Euler(0, 0, rotateAngle), 0.5f).OnComplete(()=> {
                gameBegin = true;
            });
        });


        
        

    }


    public void QuitBtnClcik(Button button) {
        AudioPlayer.Instance.PlayUIButtonSound();
        SceneManager.LoadScene("Start");
        ADManager.instance.ShowInterstitialVideoAd("detailpage");
    }

    void PlayEndGameAnimation(Vector3 coinPos) {
        // The coin is granted at once; the flying coin is only the visual, and the gold page is
        // redrawn when it lands.
        GameData.instance.AddGoldNum(1);
        Transform tempTrans = UIManager.instance.showSingleCoin(coinPos, GameObject.Find("Canvas").transform);
        AudioPlayer.Instance.PlaySound("coin");
        tempTrans.DOScale(0.01f, 2).SetEase(Ease.InOutExpo);
        tempTrans.DOMove(GameObject.Find("gold/pos").transform.position, 2).SetEase(Ease.InOutExpo).OnComplete(() => {
            DestroyImmediate(tempTrans.gameObject);
            UIManager.instance.ShowGoldPage(GameObject.Find("Canvas").transform);
        });
    }

    private void OnDestroy()
    {
        // Stops both prompt voices so neither keeps playing after this object is gone.
        AudioPlayer.Instance.StopVoice("weight1");
        AudioPlayer.Instance.StopVoice("weight2");
    }

}
