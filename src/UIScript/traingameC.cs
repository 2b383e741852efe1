/*
 * Runs a spelling game: a train of letter cars is built for a word, and scattered letter tiles are
 * dragged onto the matching cars. SetWord builds the scene through GenerateGame, gathers the cars
 * into Allletters and drives the train in. When it stops, showLetter reveals the tiles and clears
 * gameisEnd so that Update takes input. Update picks a tile under the pointer, drags one shared
 * target sprite and, on release, finds the nearest unfilled car; a match within 200 units fills it
 * and a miss restores the tile. When every letter is matched, a coin is awarded, the word is shown
 * and spoken, the train leaves and FinishGame reopens the game chooser.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using Random = System.Random;

public class traingameC : MonoBehaviour
{
    private GameObject go;
    private List<string> letters = new List<string>();
    private string letterTexPath = "Image/Game/wordgame/1_letter/";
    private string targetTexpath = "Image/Game/wordgame/2_targetTex/";
    private float tempDistance;
    private Transform targettrans = null;
    //还未摁住进行拖拽的时候，不执行
    private bool gameisEnd = true;
    private Vector2 targetfinalPos = Vector2.zero;
    private string currentLetter = string.Empty;
    /// <summary>
    /// Holds car name to drop distance for a single release; both dictionaries are emptied after
    /// each release so names can be added again.
    /// </summary>
    Dictionary<string, float> LetterDistance = new Dictionary<string, float>();
    Dictionary<string, float> tempD = new Dictionary<string, float>();
    private int SucceedLetterNum;
    private int wordLength;
    /// <summary>
    /// Cars not yet filled; each correct drop removes its car, so the nearest-car search skips
    /// filled ones.
    /// </summary>
    private List<Transform> Allletters = new List<Transform>();
    private bool isshowLevelUp;
    /// <summary>
    /// Slots are removed as tiles use them, so the list needs at least as many entries as the word
    /// has letters.
    /// </summary>
    public List<Transform> allPos = new List<Transform>();
    private string VoiceWord = string.Empty;
    private Vector3 firstPos = Vector3.zero;
    private Transform finalPos;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (!gameisEnd)
        {
            if (Input.GetMouseButton(0))
            {
                // While the target sprite is active, holding the button only drags it; a new tile
                // is picked only when no drag is in progress.
                if (transform.Find("train/target").gameObject.activeSelf)
                {
                    //拖拽目标
                    transform.Find("train/target").transform.position = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    targetfinalPos = transform.Find("train/target").GetComponent<RectTransform>().anchoredPosition;
                    // Rewriting the anchored position with z = 0 keeps the dragged sprite on the
                    // UI plane after the world-point move.
                    transform.Find("train/target").GetComponent<RectTransform>().anchoredPosition3D = new Vector3(targetfinalPos.x, targetfinalPos.y, 0);
                }
                else
                {
                    // A zero-direction ray tests just the colliders under the pointer.
                    var hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    if (hit.collider != null && hit.collider.gameObject.tag == "letter")
                    {
                        // Tile names end in their letter, so the last character is the letter:
                        // "2letterc" gives "c".
                        currentLetter = hit.collider.gameObject.name[hit.collider.gameObject.name.Length - 1].ToString();
                        //发音
                        AudioPlayer.Instance.PlayEnglishVoice(hit.collider.transform.Find("txt").GetComponent<Image>().sprite.name);
                        //展示字母
                        transform.Find("train/target/letter").GetComponent<Image>().sprite = hit.collider.transform.Find("txt").GetComponent<Image>().sprite;
                        //目标出现在鼠标处
                        transform.Find("train/target").gameObject.transform.position = hit.collider.gameObject.transform.position;
                        transform.Find("train/target").gameObject.SetActive(true);
                        transform.Find("train/target").SetParent(transform.Find("train"));
                        targettrans = hit.collider.gameObject.transform;
                        hit.collider.transform.GetComponent<Image>().color = new Color32(255, 255, 255, 0);
                        hit.collider.transform.Find("txt").GetComponent<Image>().color = new Color32(255, 255, 255, 0);
                        // The tile is hidden and its collider disabled so it cannot be picked
                        // again while dragged; a miss restores all three.
                        hit.collider.transform.GetComponent<BoxCollider2D>().enabled = false;
                    }
                }
            }

            if (Input.GetMouseButtonUp(0) && transform.Find("train/target").gameObject.activeSelf)
            {
                transform.Find("train/target").gameObject.SetActive(false);
                // Input stays blocked until one of the outcome branches below clears the flag.
                gameisEnd = true;
                for (int i = 0; i < Allletters.Count; i++)
                {
                    tempDistance = Vector2.Distance(transform.Find("train/target").GetComponent<RectTransform>().anchoredPosition, Allletters[i].GetComponent<RectTransform>().anchoredPosition);
                    LetterDistance.Add(Allletters[i].gameObject.name, tempDistance);
                }
                // Sorting by distance and taking First gives the closest unfilled car.
                tempD = LetterDistance.OrderBy((KeyValuePair<string, float> o) => o.Value) //按距离排序
                            .ToDictionary((KeyValuePair<string, float> p) => p.Key, (KeyValuePair<string, float> p) => p.Value);
                KeyValuePair<string, float> nearDistance = tempD.First();
                // 200 anchored units is the snap radius; a drop farther from every car counts as a
                // miss.
                if (nearDistance.Value < 200)
                {
                    //完成拖拽 判断答案是否正确
                    if (nearDistance.Key[nearDistance.Key.Length - 1].ToString() == currentLetter)
                    {
                        // Counted at once, but completion is checked only after both fades finish.
                        SucceedLetterNum++;
                        AudioPlayer.Instance.PlaySound(GameData.instance.GetRandomSuccedVoice());
                        Vector3 worldpos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                        UIManager.instance.ShowParticle3D(null, new Vector3(worldpos.x, worldpos.y, 0), "Particle/Prefab/boomstar");
                        //字母段落处理
                        transform.Find("train/letters/" + nearDistance.Key + "/carbg").GetComponent<Image>().DOFade(1, 0.25f).OnComplete(() =>
                        {
                            transform.Find("train/letters/" + nearDistance.Key + "/letter").GetComponent<Image>().DOFade(1, 0.25f).OnComplete(() =>
                            {
                                //小车处理
                                Allletters.Remove(transform.Find("train/letters/" + nearDistance.Key).transform);
                                gameisEnd = false;
                                // For a three-letter word, the third correct drop makes the count
                                // equal wordLength.
                                if (SucceedLetterNum == wordLength)
                                {
                                    PlayEndGameAnimation(Vector3.zero);
                                    //小车完成单词处理
                                    transform.Find("bg_box/light").gameObject.SetActive(true);
                                    transform.Find("bg_box/targetTex").gameObject.SetActive(true);
                                    AudioPlayer.Instance.PlayEnglishVoice(VoiceWord);
                                    transform.Find("bg_box/targetTex").GetComponent<RectTransform>().DOScale(1, 1).OnComplete(() =>
                                    {
                                        transform.Find("bg").GetComponent<Image>().DOFade(1, 1.0f).OnComplete(()=> {
                                            transform.Find("bg_box/targetTex").GetComponent<RectTransform>().DOScale(0.1f, 0.5f).OnComplete(() =>
                                            {
                                                transform.Find("bg_box/light").gameObject.SetActive(false);
                                                transform.Find("bg_box/targetTex").gameObject.SetActive(false);
                                                transform.Find("train/smoke").gameObject.SetActive(true);
                                                foreach (Transform child in transform.Find("train/letters").transform)
                                                {
                                                    child.GetComponent<RectTransform>().DOScaleY(0.95f, 0.5f).SetEase(Ease.InSine).SetLoops(-1, LoopType.Yoyo);
                                                }
                                                AudioPlayer.Instance.PlaySound("train");
                                                // The train drives off to x = -2000 before the
                                                // level-up screen starts.
                                                transform.Find("train").GetComponent<RectTransform>().DOAnchorPosX(-2000, 3.0f).SetEase(Ease.InSine).OnComplete(()=> {
                                                    StartCoroutine(FinishGame());
                                                });
                                            });
                                        });
                                        
                                    });
                                }
                            });
                        });
                    }
                    else if (targettrans != null)
                    {
                        //还原
                        targettrans.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                        targettrans.Find("txt").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                        targettrans.GetComponent<BoxCollider2D>().enabled = true;
                        // A wrong letter within range restores the tile and reopens input.
                        gameisEnd = false;
                    }
                }
                else if (targettrans != null)
                {
                    //还原
                    targettrans.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                    targettrans.Find("txt").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                    targettrans.GetComponent<BoxCollider2D>().enabled = true;
                    // A drop out of range of every car is handled the same way as a wrong letter.
                    gameisEnd = false;
                }
                // Without clearing, the next release would add duplicate keys.
                tempD.Clear();
                LetterDistance.Clear();
            }
        }
    }

    private void GenerateGame(string targetword)
    {
        // wordLength drives the completion check and the train's stopping point.
        wordLength = targetword.Length;
        //小车初始化
        int numPos = 0;
        transform.Find("bg_box/targetTex").GetComponent<Image>().sprite = Resources.Load<Sprite>(targetTexpath + targetword); ;
        transform.Find("bg_box/targetTex").GetComponent<Image>().SetNativeSize();
        for (int i = 0; i < wordLength; i++)
        {
            // Car prefabs are loaded by index (car0, car1, …), so one must exist for each letter
            // position.
            go = Resources.Load("GamePrefab/wordgame/car" + i.ToString()) as GameObject;
            letters.Add(targetword[i].ToString());
            go = Instantiate(go);
            go.transform.Find("letter").GetComponent<Image>().sprite = Resources.Load<Sprite>(letterTexPath + targetword[i]);
            go.transform.SetParent(transform.Find("train/letters").transform);
            // Cars are spaced 150 apart from x = 175; the third car sits at 175 + 2 × 150 = 475,
            // with the child count giving the index.
            go.transform.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(175 + (transform.Find("train/letters").childCount - 1) * 150, -105, 0);
            go.transform.GetComponent<RectTransform>().localScale = new Vector3(1f, 1, 1);
            go.GetComponent<RectTransform>().DOScaleY(0.95f, 0.5f).SetEase(Ease.InSine).SetLoops(-1, LoopType.Yoyo);
            // Name is index + "letter" + character, e.g. "0letterc"; the index keeps names unique
            // for repeated letters.
            go.name = i + "letter" + targetword[i];
            if(i == 0)
            {
                // The first car is where the tutorial hint ends.
                finalPos = go.transform;
            }
        }
        go = Resources.Load("GamePrefab/wordgame/letter") as GameObject;
        // The integer Range excludes its upper bound, so for words of two or more letters the
        // first tile never takes index 0; later picks use the full remaining range.
        numPos = UnityEngine.Random.Range(1, letters.Count);
        for (int i = 0; i < wordLength; i++)
        {
            go = Instantiate(go);
            // The chosen slot is removed below so no two tiles share a position.
            int posValue = UnityEngine.Random.Range(0, allPos.Count);
            int rotateValue = UnityEngine.Random.Range(-3, 4);
            go.transform.SetParent(transform.Find("bg_box").transform);
            go.GetComponent<RectTransform>().anchoredPosition3D = allPos[posValue].GetComponent<RectTransform>().anchoredPosition3D;
            // Tilt is a multiple of 15 degrees, from -45 to 45.
            go.transform.GetComponent<RectTransform>().rotation = Quaternion.Euler(0,0, rotateValue*15);
            allPos.Remove(allPos[posValue]);
            // Starting scale is slot index + 1.5 (slot 2 gives 3.5); showLetter later shrinks
            // every tile to 1.
            go.transform.GetComponent<RectTransform>().localScale = new Vector3(posValue + 1.5f, posValue + 1.5f, posValue + 1.5f);
            // Reparenting keeps the world position taken under bg_box.
            go.transform.SetParent(transform.Find("bg_box/letter_box").transform);
            go.transform.Find("txt").GetComponent<Image>().sprite = Resources.Load<Sprite>(letterTexPath + letters[numPos]);
            go.name = i + "letter" + letters[numPos];
            //小车初始化位置
            if(letters[numPos] == targetword[0].ToString())
            {
                firstPos = go.transform.position;
            }
            // Removing the used letter stops it from being dealt again, then the next index is
            // drawn from what remains.
            letters.Remove(letters[numPos]);
            numPos = UnityEngine.Random.Range(0, letters.Count);
        }
    }

    //调用接口生成游戏
    public void SetWord(string word)
    {
        VoiceWord = word;
        GenerateGame(word);
        // Gathered after GenerateGame, so Allletters starts with every car.
        foreach (Transform child in transform.Find("train/letters").transform)
        {
            Allletters.Add(child);
        }
        AudioPlayer.Instance.PlaySound("train");
        // The train stops at -wordLength × 70 - 30, e.g. -310 for a four-letter word.
        transform.Find("train").GetComponent<RectTransform>().DOAnchorPosX(-wordLength * 70 - 30, 3.0f, false).OnComplete(() =>
        {
            StartCoroutine(showLetter());
            transform.Find("train/smoke").gameObject.SetActive(false);
            foreach (Transform child in transform.Find("train/letters").transform)
            {
                // Stops the bobbing loop started in GenerateGame while the player works.
                child.GetComponent<RectTransform>().DOKill();
            }
        });
    }

    IEnumerator showLetter()
    {
        foreach (Transform trans in transform.Find("bg_box/letter_box").transform)
        {
            trans.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            trans.Find("txt").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            Vector2 Pos = trans.GetComponent<RectTransform>().anchoredPosition;
            // Each tile starts 50 units up and right and slides back while scaling to 1, with
            // tiles staggered 0.1 s apart.
            trans.GetComponent<RectTransform>().anchoredPosition = new Vector2(Pos.x + 50, Pos.y + 50);
            trans.GetComponent<RectTransform>().DOScale(1, 0.25f);
            trans.GetComponent<RectTransform>().DOAnchorPos(Pos, 0.25f);
            yield return new WaitForSeconds(0.1f);
        }
        // Input opens only after every tile is revealed.
        gameisEnd = false;
        // The hint plays on the first three games, counted in PlayerPrefs.
        if (PlayerPrefs.GetInt("wordGametip") < 3)
        {
            int num = PlayerPrefs.GetInt("wordGametip");
            num += 1;
            PlayerPrefs.SetInt("wordGametip",num);
            transform.Find("tip").transform.position = firstPos;
            // The hint hand travels from a first-letter tile to the first car three times, then
            // hides.
            transform.Find("tip").transform.DOMove(finalPos.position, 2.0f).SetLoops(3).OnComplete(() =>
            {
                transform.Find("tip").gameObject.SetActive(false);
            });
            transform.Find("tip").gameObject.SetActive(true);
        }
    }

    private IEnumerator FinishGame()
    {
        Transform levelTrans = UIManager.instance.ShowLevelUpInCanvas(GameObject.Find("Canvas").transform);
        // The level-up panel stays for eight seconds before the chooser returns.
        yield return new WaitForSeconds(8);
        Destroy(levelTrans.gameObject);
        // The chooser is found two levels above this object.
        transform.parent.parent.Find("choosegame").gameObject.SetActive(true);
    }

    //销毁游戏物体时销毁声音
    private void OnDestroy()
    {
        // Stops the spoken word and train sound so neither outlives the game object.
        AudioPlayer.Instance.StopVoice(VoiceWord);
        AudioPlayer.Instance.StopSound("train");
    }

    //有金币，展示金币动画
    private void PlayEndGameAnimation(Vector3 coinPos)
    {
        // The coin is credited before the fly-in, then shrinks and moves to the gold counter over
        // two seconds before the gold page opens.
        GameData.instance.AddGoldNum(1);
        Transform go = UIManager.instance.showSingleCoin(coinPos, GameObject.Find("Canvas").transform);
        AudioPlayer.Instance.PlaySound("coin");
        go.DOScale(0.01f, 2).SetEase(Ease.InOutExpo);
        go.DOMove(GameObject.Find("gold/pos").transform.position, 2).SetEase(Ease.InOutExpo).OnComplete(() =>
        {
            DestroyImmediate(go.gameObject);
            UIManager.instance.ShowGoldPage(GameObject.Find("Canvas").transform);
        });
    }
}
