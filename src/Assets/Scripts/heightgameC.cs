/*
 * Runs a quiz where each round shows two animal pictures and the player taps the one the spoken
 * and written prompt asks for. GenerateGame draws an unused pair, picks a prompt and a random
 * left/right layout, records the correct side in correctTrans, and scales both pictures in before
 * turning input on. Update raycasts each click, reveals the correct picture's "correct" overlay,
 * and awards a coin only on a right pick. Either way both pictures shrink and GenerateGame runs
 * again, until every pair is used and the Start scene loads.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

//身高游戏，选择较高或较矮的动物。
public class heightgameC : MonoBehaviour {

    public Transform mainTrans;//主UI

    /// <summary>
    /// Both keys and values are used as sprite file names under the heightgame animal folder. With
    /// 17 pairs, a session lasts at most 17 rounds.
    /// </summary>
    private Dictionary<string, string> animalPairs = new Dictionary<string, string>{
        //第一个为高的动物，第二个为矮的动物。
        {"horse","sheep"},
        {"donkey","hen"},
        {"deer","fox" },
        {"elephant","lion" },
        {"giraffe","zebra" },
        {"jaguar","tucan" },
        {"gorilla","macaw" },
        {"reindeer","seal" },
        {"muskox","penguin" },
        {"camel","meerkat" },
        {"pelican","pigeon" },
        {"stork","owl" },
        {"moose","hedgehog" },
        {"hippo","crocodile" },
        {"rhino","anteater" },
        {"cat","frog"},
        {"flamingo","mallardduck" },
    };//动物组

    /// <summary>
    /// Filled from the dictionary keys in Start and consumed by GenerateGame, one key per round, so
    /// no pair repeats within a session.
    /// </summary>
    private List<string> animalKeys = new List<string>();//关键字

    /// <summary>
    /// Turned on only when the scale-in tween ends and turned off on the first click, so clicks
    /// during animations and a second click in the same round are ignored.
    /// </summary>
    private bool gameBegin = false;//游戏开始

    /// <summary>
    /// Points at mainTrans's "left" or "right" child; Update matches a clicked collider against it
    /// by name.
    /// </summary>
    private Transform correctTrans;//正确的动物

	//初始化数据
    private void Start()
    {
        foreach (string key in animalPairs.Keys)
        {
            animalKeys.Add(key);
        }

        AudioPlayer.Instance.PlayBgMusic("bgm_game5");

        UIManager.instance.ShowGoldPage(this.transform);

        transform.Find("txt_info").GetComponent<Text>().font = LanguageManager.instance.GetFont();

        GenerateGame();
    }

	//main function 点击动物，直接判断
    private void Update()
    {
        if(gameBegin)
        {
            if (Input.GetMouseButtonDown(0))
            {
                RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                if(hit.collider!=null)
                {
                    // The collider sits on a child of the "left"/"right" picture, so its parent's
                    // name decides which side was tapped.
                    if(hit.collider.transform.parent.name==correctTrans.name)
                    {
                        gameBegin = false;
                        AudioPlayer.Instance.PlaySound(GameData.instance.GetRandomSuccedVoice());

                        Vector3 coinPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                        UIManager.instance.ShowParticle3D(null, new Vector3(coinPos.x, coinPos.y, 0), "Particle/Prefab/boomstar");
                        PlayEndGameAnimation(coinPos);

                        // The overlay fades in over 2 seconds and is then set back to alpha 0, so
                        // the next round starts with it hidden. Both pictures then shrink, and the
                        // next round is built once "right" finishes shrinking.
                        hit.collider.transform.parent.Find("correct").GetComponent<Image>().DOFade(1, 2f).SetEase(Ease.OutExpo).OnComplete(()=>{

                            hit.collider.transform.parent.Find("correct").GetComponent<Image>().color = new Color32(255, 255, 255, 0);
                            mainTrans.Find("left").DOScale(0.01f, 0.3f);
                            mainTrans.Find("right").DOScale(0.01f, 0.3f).OnComplete(()=>{
                                 GenerateGame();
                            });
                        });

                        
                    }
                    else
                    {
                        gameBegin = false;
                        // On a wrong pick the correct picture's overlay is revealed instead, and
                        // no gold or particle is given.
                        correctTrans.Find("correct").GetComponent<Image>().DOFade(1, 2f).SetEase(Ease.OutExpo).OnComplete(() =>
                        {

                            correctTrans.Find("correct").GetComponent<Image>().color = new Color32(255, 255, 255, 0);
                            mainTrans.Find("left").DOScale(0.01f, 0.3f);
                            mainTrans.Find("right").DOScale(0.01f, 0.3f).OnComplete(() =>
                            {
                                GenerateGame();
                            });
                        });
                    }
                }
            }
        }
    }

    //生成游戏
    private void GenerateGame()
    {
        GameData.instance.GetGameAdisShow();

        // Checked before drawing so that an exhausted list never reaches Random.Range; with 17
        // pairs, the 18th call loads Start.
        if (animalKeys.Count == 0)
        {
            SceneManager.LoadScene("Start");
            return;
        }

        int index = Random.Range(0, animalKeys.Count);
        string animal1 = animalKeys[index];
        string animal2 = animalPairs[animal1];

        animalKeys.Remove(animalKeys[index]);

        // With q 0 the side holding the dictionary value (animal2) is correct, and with q 1 the
        // side holding the key (animal1). i only swaps sides. Example: pair horse/sheep, q 0, i 1
        // puts sheep on the left, and left is correct.
        int q = Random.Range(0, 2);//问题类型

        if(q==0)
        {
            transform.Find("txt_info").GetComponent<Text>().text = LanguageManager.instance.GetTargetStr("height2");
            //size
            AudioPlayer.Instance.PlayVoice("height2", "", 1, 0);
            int i = Random.Range(0, 2);
            if (i == 0)
            {
                mainTrans.Find("left").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/heightgame/animal/" + animal1);
                mainTrans.Find("right").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/heightgame/animal/" + animal2);
                correctTrans = this.mainTrans.Find("right");
            }
            else
            {
                mainTrans.Find("right").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/heightgame/animal/" + animal1);
                mainTrans.Find("left").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/heightgame/animal/" + animal2);
                correctTrans = this.mainTrans.Find("left");
            }
        }
        else
        {
            transform.Find("txt_info").GetComponent<Text>().text = LanguageManager.instance.GetTargetStr("height1");
            AudioPlayer.Instance.PlayVoice("height1", "", 1, 0);
            int i = Random.Range(0, 2);
            if(i==0)
            {
                mainTrans.Find("left").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/heightgame/animal/" + animal1);
                mainTrans.Find("right").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/heightgame/animal/" + animal2);
                correctTrans = this.mainTrans.Find("left");
            }
            else
            {
                mainTrans.Find("right").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/heightgame/animal/" + animal1);
                mainTrans.Find("left").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/heightgame/animal/" + animal2);
                correctTrans = this.mainTrans.Find("right");
            }
        }

        // Both tweens take 1 second, so enabling input on the right one's completion also covers
        // the left one.
        mainTrans.Find("left").DOScale(1, 1f).SetEase(Ease.InOutExpo);
        mainTrans.Find("right").DOScale(1, 1f).SetEase(Ease.InOutExpo).OnComplete(()=>{
            gameBegin = true;
        });
    }

    /// <summary>
    /// 退出游戏
    /// </summary>
    /// <param name="button"></param>
    public void QuitBtnClick(Button button)
    {
        AudioPlayer.Instance.PlayUIButtonSound();
        ADManager.instance.ShowInterstitialVideoAd("detailpage");
        SceneManager.LoadScene("Start");
    }
    /// <summary>
    /// do something when game succeed
    /// </summary>
    private void PlayEndGameAnimation(Vector3 coinPos)
    {
        // Adds one gold, then flies a coin from the click point to "gold/pos" while shrinking it
        // over 2 seconds. It then destroys the coin and redraws the gold page.
        GameData.instance.AddGoldNum(1);
        Transform coinTrans = UIManager.instance.showSingleCoin(coinPos, GameObject.Find("Canvas").transform);
        AudioPlayer.Instance.PlaySound("coin");
        coinTrans.DOScale(0.01f, 2f).SetEase(Ease.InOutExpo);
        coinTrans.DOMove(GameObject.Find("gold/pos").transform.position, 2f).SetEase(Ease.InOutExpo).OnComplete(() => {
            DestroyImmediate(coinTrans.gameObject);
            UIManager.instance.ShowGoldPage(GameObject.Find("Canvas").transform);
        });
    }

	//结束游戏时停止voice
	private void OnDestroy()
	{
		// Both prompt voices are stopped because either one may be playing when the scene unloads.
		AudioPlayer.Instance.StopVoice("height1", "");
		AudioPlayer.Instance.StopVoice("height2", "");
	}
}
