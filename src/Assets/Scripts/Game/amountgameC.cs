/*
 * Runs a repeating counting round: two boats carry different numbers of animals, and the player
 * taps the boat that matches the spoken prompt. GenerateGame fills the boats, picks correctTrans
 * and slides the boats in. Only when that slide finishes does gameBegin turn true, and only then
 * does Update start reading taps. Any tap on a boat ends input and reveals the correct boat's
 * mark; once the boats have sailed off and been reset to the right, GenerateGame starts the next
 * round, so rounds cycle through this tween chain rather than any loop. A correct tap also awards
 * one coin through PlayEndGameAnimation.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class amountgameC : MonoBehaviour
{
    /// <summary>
    /// Boat roots. Each one needs child slots main/1 to main/9 and a correct image, and boat1 needs
    /// a boy armature and boat2 a girl armature, because every round looks these up by path.
    /// </summary>
    public Transform boat1Trans, boat2Trans;
    /// <summary>
    /// The boat the player must tap this round. GenerateGame sets it and Update matches it by name,
    /// so the two boats need different names.
    /// </summary>
    Transform correctTrans;
    /// <summary>
    /// Controls whether taps are read. It is true only from the end of the boats' entry tween until
    /// the first tap, so further taps during the feedback and exit animations are ignored.
    /// </summary>
    bool gameBegin;
    /// <summary>
    /// Sprite names under Image/Game/amoutgame/animal. Each boat draws one independently, so both
    /// boats may show the same animal.
    /// </summary>
    List<string> allanimals = new List<string>
    {
        "cat","fish",
            "dog",
            "bee",
            "bear",
            "dragonfly",
            "fox",
            "frog",
            "koala",
            "lion",
            "monkey",
            "panda",
            "parrot",
            "puffin",
            "robin",
            "sheep",
            "snail",
            "seaturtle",
            "seahorse",
            "dolphin",
            "butterfly",
            "chameleon",
            "bunny",
            "crab",
            "starfish",
            "whale"
    };

    void Start()
    {
        AudioPlayer.Instance.PlayBgMusic("bgm_game5");
        UIManager.instance.ShowGoldPage(transform);

        // Sets the font before GenerateGame writes the prompt text, so the first round already
        // uses the current language's font.
        transform.Find("txt_info").GetComponent<Text>().font = LanguageManager.instance.GetFont();
        GenerateGame();
    }

    private void Update()
    {
        // Taps are ignored while gameBegin is false. This covers the entry slide, the feedback
        // animations and the exit slide.
        if (gameBegin)
        {
            if (Input.GetMouseButtonDown(0))
            {
                RaycastHit2D hit2D;
                // A ray with zero direction only hits colliders under the tapped point. The hit
                // collider's parent is treated as the boat, so animal colliders must sit directly
                // under a boat root for the name match to work.
                if ((hit2D = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero)).collider)
                {
                    if (hit2D.collider.transform.parent.name == correctTrans.name)
                    {
                        // Cleared at once so no second tap is taken while the reward and exit
                        // tweens run.
                        gameBegin = false;
                        // The tap's world point is where the particle appears and the coin starts;
                        // z is forced to 0 for the particle.
                        Vector3 wordPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                        UIManager.instance.ShowParticle3D(null, new Vector3(wordPos.x, wordPos.y, 0), "Particle/Prefab/boomstar");
                        AudioPlayer.Instance.PlaySound(GameData.instance.GetRandomSuccedVoice());
                        PlayEndGameAnimation(wordPos);
                        boat1Trans.Find("boy").GetComponent<Bones2D.Armature>().animator.CrossFade("happy", 0.01f);
                        boat2Trans.Find("girl").GetComponent<Bones2D.Armature>().animator.CrossFade("happy", 0.01f);
                        // The correct boat's mark fades in over 3 seconds, and only when that fade
                        // completes do the armatures return to wait and the boats leave.
                        correctTrans.Find("correct").GetComponent<Image>().DOFade(1f, 3f).SetEase(Ease.OutExpo).OnComplete(() =>
                        {
                            boat1Trans.Find("boy").GetComponent<Bones2D.Armature>().animator.CrossFade("wait", 0.01f);
                            boat2Trans.Find("girl").GetComponent<Bones2D.Armature>().animator.CrossFade("wait", 0.01f);
                            AudioPlayer.Instance.PlaySound("boat");
                            boat1Trans.GetComponent<RectTransform>().DOAnchorPosX(-1170, 2f).SetEase(Ease.InExpo);
                            // Only the second boat's tween carries the callback. Both tweens last
                            // 2 seconds, so they finish together.
                            boat2Trans.GetComponent<RectTransform>().DOAnchorPosX(-1170, 2f).SetEase(Ease.InExpo).OnComplete(() =>
                            {
                                // Both boats are parked at their off-screen right start points and
                                // both marks are made transparent, so the next entry slide starts
                                // from a clean state.
                                boat1Trans.GetComponent<RectTransform>().anchoredPosition = new Vector2(1180, 31);
                                boat2Trans.GetComponent<RectTransform>().anchoredPosition = new Vector2(1200, -78);
                                boat1Trans.Find("correct").GetComponent<Image>().color = new Color32(255, 255, 255, 0);
                                boat2Trans.Find("correct").GetComponent<Image>().color = new Color32(255, 255, 255, 0);
                                GenerateGame();
                            });
                        });
                    }
                    else
                    {

                        // A wrong tap runs the same exit sequence as a correct one, minus the
                        // particle and coin, so the game still moves on to a new round.
                        gameBegin = false;
                        AudioPlayer.Instance.PlaySound(GameData.instance.GetRandomWrongSound());
                        boat1Trans.Find("boy").GetComponent<Bones2D.Armature>().animator.CrossFade("unhappy", 0.01f);
                        boat2Trans.Find("girl").GetComponent<Bones2D.Armature>().animator.CrossFade("unhappy", 0.01f);
                        correctTrans.Find("correct").GetComponent<Image>().DOFade(1f, 3f).SetEase(Ease.OutExpo).OnComplete(() =>
                        {
                            boat1Trans.Find("boy").GetComponent<Bones2D.Armature>().animator.CrossFade("wait", 0.01f);
                            boat2Trans.Find("girl").GetComponent<Bones2D.Armature>().animator.CrossFade("wait", 0.01f);
                            AudioPlayer.Instance.PlaySound("boat");
                            boat1Trans.GetComponent<RectTransform>().DOAnchorPosX(-1170, 2f).SetEase(Ease.InExpo);
                            boat2Trans.GetComponent<RectTransform>().DOAnchorPosX(-1170, 2f).SetEase(Ease.InExpo).OnComplete(() =>
                            {
                                boat1Trans.GetComponent<RectTransform>().anchoredPosition = new Vector2(1180, 31);
                                boat2Trans.GetComponent<RectTransform>().anchoredPosition = new Vector2(1200, -78);
                                boat1Trans.Find("correct").GetComponent<Image>().color = new Color32(255, 255, 255, 0);
                                boat2Trans.Find("correct").GetComponent<Image>().color = new Color32(255, 255, 255, 0);
                                GenerateGame();
                            });
                        });
                    }
                }
            }
        }
    }

    public void GenerateGame()
    {
        GameData.instance.GetGameAdisShow();
        // All nine slots are hidden first because the previous round may have shown more animals
        // than this one.
        for (int i = 1; i < 10; i++)
        {
            boat1Trans.Find("main/" + i).gameObject.SetActive(false);
            boat2Trans.Find("main/" + i).gameObject.SetActive(false);
        }
        // Random.Range with int arguments excludes the upper bound, so each index is 0 to Count -
        // 1.
        int boat1num = Random.Range(0, allanimals.Count);
        int boat2num = Random.Range(0, allanimals.Count);
        Sprite aniSpr = Resources.Load<Sprite>("Image/Game/amoutgame/animal/" + allanimals[boat1num]);
        Sprite aniSpr2 = Resources.Load<Sprite>("Image/Game/amoutgame/animal/" + allanimals[boat2num]);
        Debug.Log(allanimals[boat1num] + "--------" + allanimals[boat2num]);
        // num1 is 2 to 9 and num2 always stays below it. For num1 = 9, Range(1, 8) gives 1 to 7;
        // for num1 = 2, Range(1, 1) returns its minimum, 1. So the boats never tie, and num1 never
        // exceeds the nine slots.
        int num1 = Random.Range(2, 10);
        int num2 = Random.Range(1, num1 - 1);
        // type 0 asks for the boat with more animals (quantity1) and type 1 for the boat with
        // fewer (quantity2). b1b2 then decides which boat gets num1, which shows aniSpr, and which
        // gets num2, which shows aniSpr2.
        int type = Random.Range(0, 2);
        if (type == 0)
        {
            transform.Find("txt_info").GetComponent<Text>().text = LanguageManager.instance.GetTargetStr("quantity1");
            AudioPlayer.Instance.PlayVoice("quantity1");
            int b1b2 = Random.Range(0, 2);
            if (b1b2 == 0) //boat1 is more
            {
                Debug.Log("Moreeeeeeeeeeeeee");
                for (int i = 1; i <= num1; i++)
                {
                    boat1Trans.Find("main/" + i).GetComponent<Image>().sprite = aniSpr;
                    boat1Trans.Find("main/" + i).gameObject.SetActive(true);
                }
                for (int i = 1; i <= num2; i++)
                {
                    boat2Trans.Find("main/" + i).GetComponent<Image>().sprite = aniSpr2;
                    boat2Trans.Find("main/" + i).gameObject.SetActive(true);
                }
                // For quantity1 the answer is whichever boat was given num1 animals.
                correctTrans = boat1Trans;
            }
            else//boat2 is more
            {
                for (int i = 1; i <= num1; i++)
                {
                    boat2Trans.Find("main/" + i).GetComponent<Image>().sprite = aniSpr;
                    boat2Trans.Find("main/" + i).gameObject.SetActive(true);
                }
                for (int i = 1; i <= num2; i++)
                {
                    boat1Trans.Find("main/" + i).GetComponent<Image>().sprite = aniSpr2;
                    boat1Trans.Find("main/" + i).gameObject.SetActive(true);
                }
                correctTrans = boat2Trans;
            }
        }
        else
        {
            Debug.Log("Lessssssssssssssss");
            transform.Find("txt_info").GetComponent<Text>().text = LanguageManager.instance.GetTargetStr("quantity2");
            AudioPlayer.Instance.PlayVoice("quantity2");
            int b1b2 = Random.Range(0, 2);
            if (b1b2 == 0) //boat2 is less
            {
                for (int i = 1; i <= num1; i++)
                {
                    boat1Trans.Find("main/" + i).GetComponent<Image>().sprite = aniSpr;
                    boat1Trans.Find("main/" + i).gameObject.SetActive(true);
                }
                for (int i = 1; i <= num2; i++)
                {
                    boat2Trans.Find("main/" + i).GetComponent<Image>().sprite = aniSpr2;
                    boat2Trans.Find("main/" + i).gameObject.SetActive(true);
                }
                // For quantity2 the answer is whichever boat was given num2 animals, the smaller
                // count.
                correctTrans = boat2Trans;
            }
            else//boat1 is less
            {
                for (int i = 1; i <= num1; i++)
                {
                    boat2Trans.Find("main/" + i).GetComponent<Image>().sprite = aniSpr;
                    boat2Trans.Find("main/" + i).gameObject.SetActive(true);
                }
                for (int i = 1; i <= num2; i++)
                {
                    boat1Trans.Find("main/" + i).GetComponent<Image>().sprite = aniSpr2;
                    boat1Trans.Find("main/" + i).gameObject.SetActive(true);
                }
                correctTrans = boat1Trans;
            }
        }
        AudioPlayer.Instance.PlaySound("boat");
        // The boats slide in from wherever they were parked, such as 1180 and 1200 after a round.
        // gameBegin is set only when the second boat's tween completes, right after the greeting
        // animations start.
        boat1Trans.GetComponent<RectTransform>().DOAnchorPosX(-210, 2f);
        boat2Trans.GetComponent<RectTransform>().DOAnchorPosX(250, 2f).OnComplete(() =>
        {
            boat1Trans.Find("boy").GetComponent<Bones2D.Armature>().animator.CrossFade("hi", 0.01f);
            boat2Trans.Find("girl").GetComponent<Bones2D.Armature>().animator.CrossFade("hi", 0.01f);
            gameBegin = true;
        });
    }
    public void QuitBtnClick(Button button)
    {
        AudioPlayer.Instance.PlayUIButtonSound();
        // Shows an interstitial with the detailpage placement, then loads the Start scene.
        // OnDestroy then stops this game's sounds.
        ADManager.instance.ShowInterstitialVideoAd("detailpage");
        SceneManager.LoadScene("Start");
    }

    /// <summary>
    /// coinPos is the tap's world point. The gold total is increased up front. The coin is created
    /// under Canvas at that point and shrinks to 1% while flying to the gold/pos object over 2
    /// seconds; it is then destroyed and the gold page redrawn.
    /// </summary>
    void PlayEndGameAnimation(Vector3 coinPos)
    {
        GameData.instance.AddGoldNum(1);
        Transform goldTran = UIManager.instance.showSingleCoin(coinPos, GameObject.Find("Canvas").transform);
        AudioPlayer.Instance.PlaySound("coin");
        goldTran.DOScale(0.01f, 2f).SetEase(Ease.InOutExpo);
        goldTran.DOMove(GameObject.Find("gold/pos").transform.position, 2f).SetEase(Ease.InOutExpo).OnComplete(() => { DestroyImmediate(goldTran.gameObject); UIManager.instance.ShowGoldPage(GameObject.Find("Canvas").transform); });
    }

    private void OnDestroy()
    {
        // Stops the boat sound and both prompt voices so they do not carry over into the next
        // scene.
        AudioPlayer.Instance.StopSound("boat");
        AudioPlayer.Instance.StopVoice("quantity1");
        AudioPlayer.Instance.StopVoice("quantity2");
    }
}
