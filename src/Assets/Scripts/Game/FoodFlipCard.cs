/*
 * Runs a memory card round on the children of FoodFlipCardFrame. ShowIcons shuffles the sprites,
 * doubles them into pairs, shuffles again and assigns each entry to a random card, then
 * DisplayIcons animates the cards in. OnSingleTouch turns a first and a second card face up
 * through FlipCard, and the completion callback for the second card calls CheckMatch. A match
 * merges cloned copies of both cards at their midpoint and counts the pair, sending LevelUp to the
 * Game object after the last one; a mismatch flips both cards back. leftIcon and rightIcon hold
 * the selection these methods share, and sequencesHint holds the looping hint shakes that a match
 * kills.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class FoodFlipCard : MonoBehaviour
{
    private List<Transform> displayItems = new List<Transform>();

    public List<Sprite> icons;
    private Transform game;
    public int maxIconNumber;

    private int matchNumber = 0;

    private int succedSoundIdx = 0;
    private Transform leftIcon;
    private Transform rightIcon;
    /// <summary>
    /// Looping hint shakes, kept so CheckMatch can stop them.
    /// </summary>
    private List<Sequence> sequencesHint = new List<Sequence>();

    void Awake()
    {
        game = GameObject.Find("Game").transform;
    }

    void Start()
    {
    }

    void OnEnable()
    {

    }

    void Update()
    {

    }


    IEnumerator DisplayIcons()
    {
        AudioPlayer.Instance.PlaySound("cards");
        float displayTime = 0.2f;
        // ShowIcons fills displayItems with no maxIconNumber cap, so every entry is revealed.
        for (int i = 0; i < displayItems.Count; i++)
        {
            float deltaTime = UnityEngine.Random.Range(0, 0.1f);
            float deltaPos = 1;
            float deltaPos2 = 3;
            yield return new WaitForSeconds(deltaTime);
            Transform foodItem = displayItems[i];
            foodItem.gameObject.SetActive(true);
            Vector3 pos = foodItem.position;
            // Each card is nudged by up to one unit and slides back to its stored position over
            // 0.1 seconds while fading in and scaling down to 1.
            foodItem.position += new Vector3(UnityEngine.Random.Range(-deltaPos, deltaPos), UnityEngine.Random.Range(-deltaPos, deltaPos), 0);
            Vector3 pos2 = new Vector3(UnityEngine.Random.Range(-deltaPos2, deltaPos2), UnityEngine.Random.Range(-deltaPos2, deltaPos2), 0);
            Sequence sequence = DOTween.Sequence();
            sequence.Append(foodItem.DOMove(pos, 0.1f));
            SpriteRenderer[] sr = foodItem.GetComponentsInChildren<SpriteRenderer>();
            for (int a = 0; a < sr.Length; a++)
            {
                sr[a].DOFade(1, displayTime);
            }

            foodItem.DOScale(1, displayTime);
        }
    }

    public void ShowIcons(List<Sprite> icons)
    {
        this.icons = icons;
        icons = MathUtil.RandomSort(icons);
        icons.AddRange(icons);
        string findIconName = icons[0].name;
        // The second shuffle breaks up the a, b, c, a, b, c order that AddRange produced, so
        // partners land in random slots.
        icons = MathUtil.RandomSort(icons);
        Transform content = this.transform.Find("FoodFlipCardFrame");
        List<Transform> cards = new List<Transform>();
        // Every card is hidden, reset and re-enabled for touch before any is assigned.
        foreach (Transform card in content)
        {
            card.gameObject.SetActive(false);
            card.localScale = Vector3.one;
            card.GetComponent<SpriteTouch>().enabled = true;
            cards.Add(card);
        }
        displayItems.Clear();

        List<Transform> hintItems = new List<Transform>();
        for (int i = 0; i < icons.Count; i++)
        {
            int random = UnityEngine.Random.Range(0, cards.Count);
            Transform card = cards[random];
            // Removing the card stops it from receiving a second sprite; there must be at least as
            // many cards as entries in icons.
            cards.Remove(card);

            Transform icon = card.Find("icon");
            icon.localScale = Vector3.one;
            SpriteRenderer iconSprit = icon.GetComponent<SpriteRenderer>();
            iconSprit.sprite = icons[i];
            iconSprit.sortingOrder = i + 101;
            // The negative X scale mirrors the icon so it reads correctly once FlipCard has turned
            // the card 180 degrees about Y.
            iconSprit.transform.localScale = new Vector3(-1, 1, 1);
            card.name = icons[i].name;
            displayItems.Add(card);
            float scale = UnityEngine.Random.Range(5f, 8f);
            card.localScale = new Vector3(scale, scale, 1);
            SpriteRenderer[] sr = card.GetComponentsInChildren<SpriteRenderer>();
            for (int a = 0; a < sr.Length; a++)
            {
                // Zero alpha now; DisplayIcons fades the card in.
                sr[a].DOFade(0, 0);
            }
            card.gameObject.SetActive(false);
            // Both cards carrying the hint sprite get the shake.
            if (card.name == findIconName)
            {
                hintItems.Add(card);
            }

            // The collider is sized to the icon sprite at 100 pixels per unit, not to the card
            // background.
            float width = icon.GetComponent<SpriteRenderer>().sprite.rect.width / 100;
            float height = icon.GetComponent<SpriteRenderer>().sprite.rect.height / 100;
            card.GetComponent<BoxCollider2D>().size = new Vector2(width, height);

        }

        ScheduleManager.Schedule(() =>
        {
            if (gameObject.activeSelf)
            {
                StartCoroutine(DisplayIcons());
            }

        }, 0.1f);

        // Hint shakes start one second later and only while the stored count is under three; the
        // count is incremented and saved inside that delayed callback.
        int hintTimes = PlayerPrefs.GetInt("HintFlipCardTimes");
        if (hintTimes < 3)
        {
            ScheduleManager.Schedule(() =>
            {
                for (int a = 0; a < hintItems.Count; a++)
                {
                    Transform hintItem = hintItems[a];
                    Sequence sequenceHint = DOTween.Sequence();
                    sequenceHint.Append(hintItem.DOShakeRotation(2, 45, 5, 45));
                    sequenceHint.AppendInterval(2.0f);
                    sequenceHint.SetLoops(-1);
                    sequencesHint.Add(sequenceHint);
                }
                hintTimes++;
                PlayerPrefs.SetInt("HintFlipCardTimes", hintTimes);
            }, 1f);
        }


    }

    /// <summary>
    /// Puts every card face down: the brand sprite becomes smallcard2 and sorts at 305, above the
    /// icon at 303.
    /// </summary>
    void HideIcons()
    {
        Transform content = this.transform.Find("FoodFlipCardFrame");
        foreach (Transform card in content)
        {
            SpriteRenderer icon = card.Find("icon").GetComponent<SpriteRenderer>();
            icon.sortingOrder = 303;
            SpriteRenderer brand = card.Find("brand").GetComponent<SpriteRenderer>();
            brand.sprite = Resources.Load<Sprite>("Image/FlipCard/smallcard2");
            brand.sortingOrder = 305;
        }
    }

    /// <summary>
    /// Turns a card edge-on, at 90 degrees about Y, in 0.2 seconds and swaps which renderer sorts
    /// on top while the card is invisible. It then completes to 180 degrees in another 0.2 seconds.
    /// Both paths end at 180 degrees; the visible face is chosen by sorting order and the brand
    /// sprite, not by the angle.
    /// </summary>
    void FlipCard(Transform card, bool showCard = false, UnityAction onFlipEnd = null)
    {
        AudioPlayer.Instance.PlaySound("turnover");
        if (showCard)
        {
            // Face up: icon 305 over brand 303, with the brand swapped to smallcard1.
            card.DOLocalRotate(new Vector3(0, 90, 0), 0.2f).OnComplete(() =>
            {
                SpriteRenderer icon = card.Find("icon").GetComponent<SpriteRenderer>();
                icon.sortingOrder = 305;
                SpriteRenderer brand = card.Find("brand").GetComponent<SpriteRenderer>();
                brand.sprite = Resources.Load<Sprite>("Image/FlipCard/smallcard1");
                brand.sortingOrder = 303;
                card.DOLocalRotate(new Vector3(0, 180, 0), 0.2f).OnComplete(() =>
                {
                    if (onFlipEnd != null)
                    {
                        onFlipEnd();
                    }
                });
            });
        }
        else
        {
            // Face down: brand 305 over icon 303, with smallcard2. This path calls onFlipEnd
            // without a null check, so callers hiding a card pass a callback, as CheckMatch does.
            card.DOLocalRotate(new Vector3(0, 90, 0), 0.2f, RotateMode.FastBeyond360).OnComplete(() =>
            {
                SpriteRenderer icon = card.Find("icon").GetComponent<SpriteRenderer>();
                icon.sortingOrder = 303;
                SpriteRenderer brand = card.Find("brand").GetComponent<SpriteRenderer>();
                brand.sprite = Resources.Load<Sprite>("Image/FlipCard/smallcard2");
                brand.sortingOrder = 305;
                card.DOLocalRotate(new Vector3(0, 180, 0), 0.2f).OnComplete(() =>
                {
                    onFlipEnd();
                });
            });
        }
    }


    void CheckMatch()
    {
        if (leftIcon.name == rightIcon.name)
        {
            // Any match stops every hint shake, not only those on the hinted pair.
            for (int a = 0; a < sequencesHint.Count; a++)
            {
                Sequence sequenceHint = sequencesHint[a];
                sequenceHint.Kill(false);
            }
            succedSoundIdx++;
            succedSoundIdx %= 4;
            AudioPlayer.Instance.PlayVoice(leftIcon.name);
            leftIcon.GetComponent<SpriteTouch>().enabled = false;
            rightIcon.GetComponent<SpriteTouch>().enabled = false;
            // The originals are hidden and clones are animated instead; clone sorting orders 401
            // to 412 put them above every card, with the second clone over the first.
            Transform foodItem1 = Instantiate(leftIcon);
            foodItem1.position = leftIcon.position;
            foodItem1.localScale = leftIcon.localScale;
            foodItem1.Find("brand").GetComponent<SpriteRenderer>().sortingOrder = 401;
            foodItem1.Find("icon").GetComponent<SpriteRenderer>().sortingOrder = 402;
            Transform foodItem2 = Instantiate(rightIcon);
            foodItem2.position = rightIcon.position;
            foodItem2.localScale = rightIcon.localScale;
            foodItem2.Find("brand").GetComponent<SpriteRenderer>().sortingOrder = 411;
            foodItem2.Find("icon").GetComponent<SpriteRenderer>().sortingOrder = 412;
            leftIcon.gameObject.SetActive(false);
            rightIcon.gameObject.SetActive(false);
            // The midpoint of the two cards: cards at (-2, 1) and (4, 3) meet at (1, 2).
            Vector3 middlePos = new Vector3((foodItem1.position.x + foodItem2.position.x) / 2f,
            (foodItem1.position.y + foodItem2.position.y) / 2f, 0);
            foodItem1.DOMove(middlePos, 0.2f);
            foodItem2.DOMove(middlePos, 0.2f).OnComplete(() =>
            {
                // The selection clears only after the 0.2-second merge, so OnSingleTouch ignores
                // taps during it.
                leftIcon = null;
                rightIcon = null;
                UIManager.instance.ShowParticle3D(foodItem1.parent, foodItem1.localPosition, "Particle/starPartical/kolaStar/prefab/star_yellow");
                Sequence sequence = DOTween.Sequence();
                sequence.AppendCallback(() =>
                {
                    Destroy(foodItem1.gameObject);
                    Destroy(foodItem2.gameObject);
                    matchNumber++;
                    if (matchNumber >= icons.Count)
                    {
                        // After the final pair, LevelUp is sent to the Game object one second
                        // later.
                        ScheduleManager.Schedule(() =>
                        {
                            GameObject Game = GameObject.Find("Game");
                            Game.SendMessage("LevelUp");
                        }, 1);

                    }
                });
            });
        }
        else
        {
            AudioPlayer.Instance.PlaySound("wrong2");
            // Both cards stay untouchable until their own flip back finishes; each callback
            // re-enables and clears only its own slot.
            leftIcon.GetComponent<SpriteTouch>().enabled = false;
            rightIcon.GetComponent<SpriteTouch>().enabled = false;
            FlipCard(leftIcon, false, () =>
            {
                leftIcon.GetComponent<SpriteTouch>().enabled = true;
                leftIcon = null;
            });
            FlipCard(rightIcon, false, () =>
            {
                rightIcon.GetComponent<SpriteTouch>().enabled = true;
                rightIcon = null;
            });
        }
    }
    public void OnSingleTouch(SpriteTouch st)
    {
        // While two cards are selected, further taps are ignored.
        if (leftIcon != null && rightIcon != null)
        {
            return;
        }
        AudioPlayer.Instance.PlaySound("card");
        // The first tap flips a card face up with no follow-up; a tap on a different card flips it
        // and calls CheckMatch when that flip ends.
        if (leftIcon == null)
        {
            leftIcon = st.transform;
            FlipCard(leftIcon, true, null);
        }
        else if (rightIcon == null && st.transform != leftIcon)
        {
            rightIcon = st.transform;
            FlipCard(rightIcon, true, () =>
            {
                CheckMatch();
            });
        }
    }
}
