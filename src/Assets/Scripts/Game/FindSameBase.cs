/*
 * Runs a find-the-pair round on this object's children. ShowIcons shuffles the sprites and doubles
 * the list so each appears twice. It assigns them to randomly chosen children, hides those
 * children, then schedules DisplayIcons to animate them in. Each child's SpriteTouch click routes
 * to OnSingleTouch, which fills leftIcon and then rightIcon and, once the second item has finished
 * enlarging, calls CheckMatch. CheckMatch either fades and destroys a matching pair, counting it
 * toward LevelUp on the Game object, or shrinks both back and clears the selection. While both
 * selection fields are set, further taps are ignored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class FindSameBase : MonoBehaviour
{
    /// <summary>
    /// Children that ShowIcons gave an icon, in the order DisplayIcons reveals them.
    /// </summary>
    private List<Transform> displayItems = new List<Transform>();

    public List<Sprite> icons;
    private List<string> iconNames;
    public int maxIconNumber;
    private string findIconName;

    /// <summary>
    /// Pairs removed so far; compared with icons.Count to decide when to send LevelUp.
    /// </summary>
    private int matchNumber = 0;

    private int succedSoundIdx = 0;
    /// <summary>
    /// Current selection: the first and second tapped items, both set back to null when
    /// CheckMatch's closing tween finishes.
    /// </summary>
    private Transform leftIcon;
    private Transform rightIcon;

    void Start()
    {
    }

    void Update()
    {

    }

    void OnEnable()
    {

    }


    IEnumerator DisplayIcons()
    {
        yield return new WaitForEndOfFrame();
        AudioPlayer.Instance.PlaySound("card_out");
        float displayTime = 0.2f;
        // The maxIconNumber cap matches the one ShowIcons used when filling displayItems.
        for (int i = 0; i < displayItems.Count && i < maxIconNumber; i++)
        {
            float deltaTime = UnityEngine.Random.Range(0, 0.1f);
            float deltaPos = 1;
            float deltaPos2 = 3;
            yield return new WaitForSeconds(deltaTime);
            Transform foodItem = displayItems[i];
            foodItem.gameObject.SetActive(true);
            Vector3 pos = foodItem.position;
            // Each item is nudged by up to one unit, then flies to pos2, a random point within
            // three units of the world origin, and returns to its stored position over 0.1
            // seconds.
            foodItem.position += new Vector3(UnityEngine.Random.Range(-deltaPos, deltaPos), UnityEngine.Random.Range(-deltaPos, deltaPos), 0);
            Vector3 pos2 = new Vector3(UnityEngine.Random.Range(-deltaPos2, deltaPos2), UnityEngine.Random.Range(-deltaPos2, deltaPos2), 0);
            Sequence sequence = DOTween.Sequence();
            sequence.Append(foodItem.DOMove(pos2, displayTime));
            sequence.Append(foodItem.DOMove(pos, 0.1f));
            SpriteRenderer[] sr = foodItem.GetComponentsInChildren<SpriteRenderer>();
            for (int a = 0; a < sr.Length; a++)
            {
                // Fades in from the zero alpha ShowIcons set, while scaling down from its random 5
                // to 8 scale to 1.
                sr[a].DOFade(1, displayTime);
            }

            foodItem.DOScale(1, displayTime);
            foodItem.gameObject.SetActive(true);
        }
    }

    public void ShowIcons(List<Sprite> icons)
    {
        this.icons = icons;
        icons = MathUtil.RandomSort(icons);
        // Appending the list to itself gives every sprite a partner: [a, b, c] becomes [a, b, c,
        // a, b, c].
        icons.AddRange(icons);
        displayItems.Clear();
        // The first shuffled sprite is the one whose items get the hint shake.
        string findIconName = icons[0].name;
        Transform findArea = this.transform;
        List<Transform> findItems = new List<Transform>();
        // Resets every child: hidden, unit scale, touch enabled, and its collider sized from its
        // sprite's pixel rect at 100 pixels per unit.
        foreach (Transform findItem in findArea)
        {
            findItem.gameObject.SetActive(false);
            float width = findItem.GetComponent<SpriteRenderer>().sprite.rect.width / 100;
            float height = findItem.GetComponent<SpriteRenderer>().sprite.rect.height / 100;
            findItem.GetComponent<BoxCollider2D>().size = new Vector2(width, height);
            findItem.localScale = Vector3.one;
            findItem.GetComponent<SpriteTouch>().enabled = true;
            findItems.Add(findItem);
            findItem.GetComponent<SpriteTouch>().onClick.AddListener(() =>
            {
                OnSingleTouch(findItem.GetComponent<SpriteTouch>());
            });
        }
        List<Transform> hintItems = new List<Transform>();
        for (int i = 0; i < icons.Count && i < maxIconNumber; i++)
        {
            int random = UnityEngine.Random.Range(0, findItems.Count);
            Transform findItem = findItems[random];
            // Removing the chosen child keeps any child from receiving two icons.
            findItems.Remove(findItem);
            findItem.gameObject.SetActive(true);
            findItem.localScale = Vector3.one;

            SpriteRenderer icon = findItem.Find("Icon").GetComponent<SpriteRenderer>();
            icon.sprite = icons[i];
            // The icon sorts at i*2+102 and its background at i+101, so each icon draws above its
            // own background; for i = 2 that is background 103 and icon 106.
            icon.sortingOrder = i * 2 + 1 + 101;

            SpriteRenderer background = findItem.GetComponent<SpriteRenderer>();
            background.sortingOrder = i + 101;
            findItem.name = icons[i].name;
            displayItems.Add(findItem);
            float scale = UnityEngine.Random.Range(5f, 8f);
            findItem.localScale = new Vector3(scale, scale, 1);
            SpriteRenderer[] sr = findItem.GetComponentsInChildren<SpriteRenderer>();
            for (int a = 0; a < sr.Length; a++)
            {
                // Alpha is zeroed at once so DisplayIcons can fade it in.
                sr[a].DOFade(0, 0);
            }
            findItem.gameObject.SetActive(false);
            if (icons[i].name == findIconName)
            {
                hintItems.Add(findItem);
            }
        }

        // The reveal starts after 0.1 seconds and is skipped if the object has been deactivated by
        // then.
        ScheduleManager.Schedule(() =>
        {
            if (gameObject.activeSelf)
            {
                StartCoroutine(DisplayIcons());
            }

        }, 0.1f);

        // The counter lives in PlayerPrefs, so the hint runs on at most three calls across
        // sessions; each shake loops forever with a two-second pause.
        int hintTimes = PlayerPrefs.GetInt("HintFindSameTimes");

        if (hintTimes < 3)
        {
            hintTimes++;
            PlayerPrefs.SetInt("HintFindSameTimes", hintTimes);
            ScheduleManager.Schedule(() =>
            {
                for (int a = 0; a < hintItems.Count; a++)
                {
                    Transform hintItem = hintItems[a];
                    Sequence sequenceHint = DOTween.Sequence();
                    sequenceHint.Append(hintItem.DOShakeRotation(2, 45, 5, 45));
                    sequenceHint.AppendInterval(2.0f);
                    sequenceHint.SetLoops(-1);
                }
            }, 2.0f);
        }
    }

    void CheckMatch()
    {
        if (leftIcon.name == rightIcon.name)
        {

            // Stops any tweens still running on both transforms before the 0.3-second fade.
            leftIcon.DOKill(false);
            rightIcon.DOKill(false);
            succedSoundIdx++;
            succedSoundIdx %= 4;
            AudioPlayer.Instance.PlayVoice(leftIcon.name);
            // Touch is turned off so the fading pair cannot be selected again.
            leftIcon.GetComponent<SpriteTouch>().enabled = false;
            rightIcon.GetComponent<SpriteTouch>().enabled = false;
            UIManager.instance.ShowParticle3D(leftIcon.transform, Vector3.zero, "Particle/Prefab/Sparkleyellow");
            UIManager.instance.ShowParticle3D(rightIcon.transform, Vector3.zero, "Particle/Prefab/Sparkleyellow");
            leftIcon.GetComponent<SpriteRenderer>().DOFade(0, 0.3f);
            leftIcon.Find("Icon").GetComponent<SpriteRenderer>().DOFade(0, 0.3f);
            rightIcon.Find("Icon").GetComponent<SpriteRenderer>().DOFade(0, 0.3f);
            rightIcon.GetComponent<SpriteRenderer>().DOFade(0, 0.3f).OnComplete(() =>
            {
                Destroy(leftIcon.gameObject);
                Destroy(rightIcon.gameObject);
                // Clearing both fields after destruction lets OnSingleTouch accept the next pair.
                leftIcon = null;
                rightIcon = null;
                matchNumber++;
                if (matchNumber >= icons.Count)
                {
                    GameObject Game = GameObject.Find("Game");
                    Game.SendMessage("LevelUp");
                }
            });
        }
        else
        {
            AudioPlayer.Instance.PlaySound("wrong2");
            leftIcon.GetComponent<SpriteTouch>().enabled = false;
            rightIcon.GetComponent<SpriteTouch>().enabled = false;
            // Touch stays off until the shrink back to scale 1 ends, then both items are
            // re-enabled and deselected.
            leftIcon.DOScale(Vector3.one, 0.5f);
            rightIcon.DOScale(Vector3.one, 0.5f).OnComplete(() =>
            {
                leftIcon.GetComponent<SpriteTouch>().enabled = true;
                rightIcon.GetComponent<SpriteTouch>().enabled = true;
                leftIcon = null;
                rightIcon = null;
            });
        }
    }

    public void OnSingleTouch(SpriteTouch st)
    {
        // A pair is being checked; taps are ignored until CheckMatch clears both fields.
        if (leftIcon != null && rightIcon != null)
        {
            return;
        }
        AudioPlayer.Instance.PlaySound("card");
        // The first tap fills leftIcon; a tap on a different item fills rightIcon and runs
        // CheckMatch after its 0.3-second enlarge. Tapping leftIcon again only replays the sound.
        if (leftIcon == null)
        {
            leftIcon = st.transform;
            leftIcon.DOScale(1.1f, 0.3f).OnComplete(() =>
            {
            });
        }
        else if (rightIcon == null && st.transform != leftIcon)
        {
            rightIcon = st.transform;
            rightIcon.DOScale(1.1f, 0.3f).OnComplete(() =>
            {
                CheckMatch();
            });
        }
    }
}
