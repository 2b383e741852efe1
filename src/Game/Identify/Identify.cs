/*
 * Runs a picture quiz: a voice names an animal, three cards flip face up one after another, and
 * the player taps the card showing that animal. animalNames is a shuffled question queue that
 * DisplayAnimalIcons consumes from the front. DisplayAnimalIcons also stores the current answer in
 * identifyAnimalName, which OnCardSingleClick compares against the tapped card's sprite name. A
 * correct tap awards a coin and shows level-up, then either flips the cards down to deal the next
 * question or moves on to the next category and returns to LevelSelect. FlipCard(bool) chains the
 * flips through the shared flipIndex, so card touch is enabled only after the last card has
 * turned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;

public class Identify : MonoBehaviour
{
    public List<Transform> cards;
    public Transform question;

    List<string> animalNames;//动物icon队列，答题者回答完一次就会从里面去除一个动物icon名，直至取完全部动物icon，游戏结束
    /// <summary>
    /// This category is used when GameData holds no category name, and it also forms the sprite
    /// resource paths.
    /// </summary>
    private string animalSort = "bird";
    private string identifyAnimalName = string.Empty;
    /// <summary>
    /// This is the full, unshuffled list for the current category; copies of it supply the wrong
    /// answers for each question.
    /// </summary>
    private List<string> allAnimalNames;

    public Transform levelupMask;

    Sequence sequencePlaySound;

    // Use this for initialization
    void Start()
    {
        UIManager.instance.ShowGoldPage(GameObject.Find("PopupCanvas").transform);

        if (GameData.instance.flipCardSortName.Length > 0)
        {
            // An empty flipCardSortName leaves the "bird" default in place.
            this.animalSort = GameData.instance.flipCardSortName;
        }
        this.allAnimalNames = this.GetAllAnimalNames(this.animalSort);

        // The question order comes from applying RandomSort to the full list of names.
        this.animalNames = this.allAnimalNames.RandomSort<string>();

        // DisplayAnimalIcons must run before the cards are flipped up, because it assigns the
        // sprites and sets identifyAnimalName, which the flip chain then writes into the question
        // text.
        this.DisplayAnimalIcons(this.animalSort);
        // The cards start showing their back so that the first FlipCard(true) chain can turn them
        // face up.
        this.HideIcons();
        this.EnableCardsTouch(false);
        this.FlipCard(true);
    }

    // Update is called once per frame
    void Update()
    {
    }

    void OnDestroy()
    {
        AudioPlayer.Instance.StopVoice("animalword");
        sequencePlaySound.Kill();
        // This clears pending scheduled callbacks, such as the delayed animal-name voice and the
        // level-up close.
        ScheduleManager.UnScheduleAll();
    }

    void EnableCardsTouch(bool enabled)
    {
        foreach (Transform card in this.cards)
        {
            // Each card needs a BoxCollider2D; disabling it stops taps while cards are flipping or
            // a result is showing.
            card.GetComponent<BoxCollider2D>().enabled = enabled;
        }
    }

    public void OnBtnBack(Button button)
    {
        SceneManager.LoadScene("LevelSelect");
        ADManager.instance.ShowInterstitialVideoAd("detailpage");
    }


    public void OnCardSingleClick(SpriteTouch spriteTouch)
    {
        // The answer is identified by sprite name, so the sprite names loaded from the category
        // folder act as the animal identifiers.
        string touchIconName = spriteTouch.transform.Find("icon").GetComponent<SpriteRenderer>().sprite.name;
        if (touchIconName == this.identifyAnimalName)
        {
            UIManager.instance.LockScreen();
            sequencePlaySound.Kill();
            AudioPlayer.Instance.StopSound(touchIconName);
            // Touch is disabled at once, so a second tap can't start another reward chain while
            // this one runs.
            this.EnableCardsTouch(false);
            UIManager.instance.ShowParticle3D(spriteTouch.transform.Find("correct"), Vector3.zero, "kolaStar/prefab/star_red");
            spriteTouch.transform.Find("correct").gameObject.SetActive(true);
            Sequence sequence = DOTween.Sequence();
            sequence.AppendInterval(1f);
            // The coin animation starts immediately at the pointer's world position, outside the
            // sequence and not after its 1s interval.
            PlayEndGameAnimation(Camera.main.ScreenToWorldPoint(Input.mousePosition));
            sequence.AppendCallback(() =>
            {
                this.levelupMask.gameObject.SetActive(true);
                Transform levelUp = UIManager.instance.ShowLevelUpInCanvas(GameObject.Find("PopupCanvas").transform);
                ScheduleManager.Schedule(() =>
                {
                    this.levelupMask.gameObject.SetActive(false);
                    Destroy(levelUp.gameObject);
                    // While questions remain, FlipCard(false) turns every card face down, and its
                    // last callback deals and flips up the next question.
                    if (this.animalNames.Count > 0)
                    {
                        UIManager.instance.UnlockScreen();
                        spriteTouch.transform.Find("correct").gameObject.SetActive(false);
                        this.FlipCard(false);
                    }
                    else
                    {
                        //下一个动物分类数据 
                        int i = GameData.instance.levelDatas.IndexOf(animalSort);
                        // Example: with 4 categories and startGameIdx 2, finishing index 1 gives
                        // 2, which ends the game; finishing index 3 gives 4 % 4 = 0, so category 0
                        // is next.
                        i++;
                        i %= GameData.instance.levelDatas.Count;
                        // The game ends once the wrap-around reaches the category the player first
                        // picked in LevelSelect, that is, after one full loop of categories.
                        if (i == GameData.instance.startGameIdx)
                        {
                            Debug.Log("Game Over");
                            UIManager.instance.UnlockScreen();
                            GameData.instance.GetGameAdisShow();
                            SceneManager.LoadScene("LevelSelect");
                        }
                        else
                        {
                            UIManager.instance.UnlockScreen();
                            animalSort = GameData.instance.levelDatas[i];
                            // The next category is stored in GameData, so the next Identify Start
                            // picks it up.
                            GameData.instance.flipCardSortName = animalSort;
                            SceneManager.LoadScene("LevelSelect");
                        }
                    }
                }, GameData.instance.levelUpAnimationTime);
            });
            AudioPlayer.Instance.PlayVoice(GameData.instance.GetRandomSuccedVoice());
        }
        else
        {
            // A wrong tap only plays a voice; touch stays enabled so the player can try again.
            AudioPlayer.Instance.PlayVoice("tryagain");
        }
    }

    /// <summary>
    /// 获取当前动物分类下所有动物的集合
    /// </summary>
    private List<string> GetAllAnimalNames(string pAnimalSort)
    {
        List<string> allAnimalNames = new List<string>();
        // Sprites come from the category's "1" subfolder, the same path DisplayAnimalIcons uses to
        // load each card's image.
        Sprite[] allAnimals = Resources.LoadAll<Sprite>("Image/Animal/"+ pAnimalSort+ "/1");
        Debug.Log("allAnimals.Length: " + allAnimals.Length);
        for (int i = 0; i < allAnimals.Length; ++i)
        {
            allAnimalNames.Add(allAnimals[i].name);
        }

        return allAnimalNames;
    }


    /// <summary>
    /// 从当前动物分类下所有动物的集合随机取出指定数量的动物
    /// </summary>
    /// <param name="number">取出几个动物</param>
    private List<string> GetRamdomAnimals(int number, List<string> pAllAnimalNames)
    {
        // The picks are removed from pAllAnimalNames, so there are no repeats, but the caller's
        // list is changed. It must hold at least number entries, or indexing fails once it is
        // empty.
        List<string> animals = new List<string>();
        for (int i = 0; i < number; ++i)
        {
            int index = UnityEngine.Random.Range(0, pAllAnimalNames.Count);
            animals.Add(pAllAnimalNames[index]);
            pAllAnimalNames.RemoveAt(index);
        }

        return animals;
    }


    /// <summary>
    /// 每次显示动物icon
    /// </summary>
    private void DisplayAnimalIcons(string pAnimalSort)
    {
        // The question text stays hidden while new icons are assigned.
        this.question.gameObject.SetActive(false);
        // With an empty queue, nothing is dealt and the cards keep their current sprites.
        if (this.animalNames.Count > 0)
        {
            List<string> n_animalNames = new List<string>();

            string animalName = this.animalNames[0];
            identifyAnimalName = animalName;
            this.animalNames.RemoveAt(0);
            n_animalNames.Add(animalName);

            List<string> removeAnimalNames = new List<string>(allAnimalNames);
            // The answer is removed from the copy so that neither wrong answer can duplicate it.
            removeAnimalNames.Remove(animalName);

            List<string> ramdomIconNames = this.GetRamdomAnimals(2, removeAnimalNames);
            n_animalNames.AddRange(ramdomIconNames);

            // Shuffling places the answer on a random card instead of always the first.
            n_animalNames = n_animalNames.RandomSort<string>();

            // n_animalNames has three entries, so cards must hold no more than three transforms
            // for this indexing.
            for (int i = 0; i < this.cards.Count; i++)
            {
                this.cards[i].Find("icon").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Image/Animal/"+ pAnimalSort+ "/1/" + n_animalNames[i]);
                this.cards[i].Find("shadow").GetComponent<SpriteRenderer>().sprite = this.cards[i].Find("icon").GetComponent<SpriteRenderer>().sprite;
            }

            AudioPlayer.Instance.PlayVoice("animalword");
            // "animalword" plays first, and the animal's own name follows 1.4 seconds later.
            ScheduleManager.Schedule(() =>
            {
                AudioPlayer.Instance.PlayVoice(animalName);
                
            }, 1.4f);
        }
    }

    private void HideIcons()
    {
        foreach (Transform t_card in this.cards)
        {
            SpriteRenderer spriteRenderer = t_card.Find("icon").GetComponent<SpriteRenderer>();
            // The back sprite at order 305 sits above the icon at 303 and hides it; each flip
            // swaps these orders.
            spriteRenderer.sortingOrder = 303;
            SpriteRenderer spriteRenderer1 = t_card.Find("brand").GetComponent<SpriteRenderer>();
            spriteRenderer1.sprite = Resources.Load<Sprite>("Image/Identify/know_card2");
            spriteRenderer1.sortingOrder = 305;
        }
    }

    /// <summary>
    /// show即翻牌后要显示出牌面图，还是背面
    /// 要显示出牌面图传true，要显示出背面图传入false
    /// </summary>
    /// <param name="show"></param>
    private int flipIndex = 0;
    /// <summary>
    /// Example with 3 cards: flip card 0 and set the index to 1; its end callback sees 3 &gt; 1 and
    /// flips card 1 (index 2), then card 2 (index 3). The last callback sees 3 &gt; 3 as false,
    /// resets the index and enables touch. Face-down flips start all cards together, and only the
    /// last card's callback continues the game.
    /// </summary>
    private void FlipCard(bool show)
    {
        if (show)
        {
            this.FlipCard(this.cards[this.flipIndex], show, () =>
            {
                if (this.cards.Count > this.flipIndex)
                {
                    this.FlipCard(show);
                }
                else
                {
                    this.flipIndex = 0;
                    if (show)
                    {
                        this.EnableCardsTouch(true);
                        this.question.GetComponent<Text>().text = "Which one is " + this.identifyAnimalName;
                    }
                }
            });
            // The index advances right after starting the tween and before its completion callback
            // runs, so the callback tests the next card.
            this.flipIndex++;
        }
        else
        {
            for (int i = 0; i < this.cards.Count; i++)
            {
                if (i == this.cards.Count-1)
                {
                    this.FlipCard(this.cards[i], show, () =>
                                  {
                                      this.DisplayAnimalIcons(this.animalSort);
                                      this.FlipCard(true);
                                  });
                }
                else
                {
                    this.FlipCard(this.cards[i], show, null);
                }
            }
        }
    }

    /// <summary>
    /// 翻卡,当showCard为true时，卡片翻出图片
    /// </summary>
    void FlipCard(Transform card, bool showCard = false, UnityAction onFlipEnd = null)
    {
        if (showCard)
        {
            // Each flip is two 0.1s turns, to y = 90 and then y = 180. The sprite and sorting swap
            // happens at 90 degrees, while the card is edge-on.
            card.DOLocalRotate(new Vector3(0, 90, 0), 0.1f, RotateMode.Fast).OnComplete(() =>
              {
                  SpriteRenderer spriteRenderer = card.Find("icon").GetComponent<SpriteRenderer>();
                  spriteRenderer.sortingOrder = 305;

                  SpriteRenderer spriteRenderer1 = card.Find("brand").GetComponent<SpriteRenderer>();
                  // Face up: the icon at order 305 is drawn over the brand sprite at 303.
                  spriteRenderer1.sprite = Resources.Load<Sprite>("Image/Identify/know_card1");
                  spriteRenderer1.sortingOrder = 303;
                  card.DOLocalRotate(new Vector3(0, 180, 0), 0.1f, RotateMode.Fast).OnComplete(() =>
                  {
                      if(onFlipEnd != null)
                      {
                          onFlipEnd();
                      }
                  });
              });
        }
        else
        {
            card.DOLocalRotate(new Vector3(0, 90, 0), 0.1f, RotateMode.FastBeyond360).OnComplete(() =>
            {
                SpriteRenderer spriteRenderer = card.Find("icon").GetComponent<SpriteRenderer>();
                spriteRenderer.sortingOrder = 303;

                SpriteRenderer spriteRenderer1 = card.Find("brand").GetComponent<SpriteRenderer>();
                // Face down: the back sprite returns, and the brand at order 305 covers the icon
                // again.
                spriteRenderer1.sprite = Resources.Load<Sprite>("Image/Identify/know_card2");
                spriteRenderer1.sortingOrder = 305;
                card.DOLocalRotate(new Vector3(0, 180, 0), 0.1f, RotateMode.Fast).OnComplete(() =>
                {
                    if (onFlipEnd != null)
                    {
                        onFlipEnd();
                    }
                });
            });
        }
    }

    /// <summary>
    /// The coin spawns at coinPos, then shrinks and flies to "gold/pos" over 2 seconds. After that
    /// it is destroyed, one gold is added and the gold display is rebuilt.
    /// </summary>
    void PlayEndGameAnimation(Vector3 coinPos)
    {
        Transform go = UIManager.instance.showSingleCoin(coinPos, GameObject.Find("PopupCanvas").transform);
        AudioPlayer.Instance.PlaySound("coin");
        go.DOScale(.01f, 2).SetEase(Ease.InOutExpo);
        go.DOMove(GameObject.Find("gold/pos").transform.position, 2).SetEase(Ease.InOutExpo).OnComplete(() =>
        {
            DestroyImmediate(go.gameObject);
            GameData.instance.AddGoldNum(1);
            UIManager.instance.ShowGoldPage(GameObject.Find("PopupCanvas").transform);
        });
    }

}
