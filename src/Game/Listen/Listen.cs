/*
 * Runs a sound quiz: an animal hidden behind a curtain plays its sound, and the player picks it
 * from three boxes. animalName holds the current answer, and sequencePlaySound holds the playback
 * sequence so it can be killed on an answer or on leaving. A correct pick raises the curtain,
 * awards a coin and shows level-up. ReadyAnimal then lowers the curtain and deals the next animal,
 * until the shuffled queue is empty and the Start scene loads.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class Listen : MonoBehaviour
{
    /// <summary>
    /// Three names are dealt each round, so this list must hold at most three boxes.
    /// </summary>
    public List<Transform> aninalInBox;
    public Transform aninalInCurtain;

    List<string> animalNames;//动物icon队列，答题者回答完一次就会从里面去除一个动物icon名，直至取完全部动物icon，游戏结束
    private List<string> allAnimalNames;

    /// <summary>
    /// Start replaces this with the curtain's layout position, so ReadyAnimal lowers it to exactly
    /// where it began.
    /// </summary>
    private float curtainCloseY = 423;

    public Transform curtain;
    public Button btnPlaySound;
    public Transform levelupMask;

    Sequence sequencePlaySound;

    private string animalName;
    // Use this for initialization
    void Start()
    {
        UIManager.instance.ShowGoldPage(GameObject.Find("PopupCanvas").transform);
        this.curtainCloseY = this.curtain.GetComponent<RectTransform>().anchoredPosition.y;
        this.allAnimalNames = this.GetAllAnimalNames();
        this.animalNames = this.allAnimalNames.RandomSort<string>();
        this.DisplayAnimalIcons();
        // The replay button stays disabled until the first playback in PlayGameSound has run for
        // the sound's length.
        this.btnPlaySound.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void OnBtnBack(Button button)
    {
        // The sequence is killed and cleared so a later Kill never targets a finished sequence.
        if (sequencePlaySound != null)
        {
            sequencePlaySound.Kill();
            sequencePlaySound = null;
        }
        ScheduleManager.UnScheduleAll();
        AudioPlayer.Instance.StopVoice("animalsound");
        AudioPlayer.Instance.StopSound(this.aninalInCurtain.GetComponent<Image>().sprite.name);
        AudioPlayer.Instance.StopSound(this.animalName);
        SceneManager.LoadScene("Start");
        ADManager.instance.ShowInterstitialVideoAd("detailpage");
    }

    public void OnBtnAnimal(Button button)
    {
        // The curtain sprite is loaded from animalName, so a match of sprite names means the right
        // box was chosen.
        if (button.GetComponent<Image>().sprite.name == this.aninalInCurtain.GetComponent<Image>().sprite.name)
        {
            this.btnPlaySound.gameObject.SetActive(false);
            button.transform.Find("correct").gameObject.SetActive(true);
            PlayEndGameAnimation(Camera.main.ScreenToWorldPoint(Input.mousePosition));
            UIManager.instance.ShowParticle3D(button.transform.Find("correct"), Vector3.zero, "kolaStar/prefab/star_red");
            if (sequencePlaySound != null)
            {
                sequencePlaySound.Kill();
                sequencePlaySound = null;
            }
            AudioPlayer.Instance.StopSound(this.aninalInCurtain.GetComponent<Image>().sprite.name);
            AudioPlayer.Instance.StopSound(this.animalName);
            AudioPlayer.Instance.PlaySound(GameData.instance.GetRandomSuccedVoice());
            UIManager.instance.LockScreen();
            // The hidden animal fades in while the curtain rises to y = 700, both over 0.5
            // seconds.
            this.aninalInCurtain.GetComponent<Image>().DOFade(1, 0.5f);
            Sequence sequence = DOTween.Sequence();
            sequence.Append(this.curtain.GetComponent<RectTransform>().DOAnchorPosY(700, 0.5f));
            // The revealed animal stays visible for 2 seconds before level-up appears.
            sequence.AppendInterval(2.0f);
            sequence.AppendCallback(() =>
            {
                button.transform.Find("correct").gameObject.SetActive(false);
                this.levelupMask.gameObject.SetActive(true);
                Transform levelup = UIManager.instance.ShowLevelUpInCanvas(GameObject.Find("PopupCanvas").transform);
                ScheduleManager.Schedule(() =>
                {
                    this.levelupMask.gameObject.SetActive(false);
                    // With animals left, the level-up panel is removed and the next round starts;
                    // otherwise the game returns to Start.
                    if (this.animalNames.Count > 0)
                    {
                        Destroy(levelup.gameObject);
                        this.ReadyAnimal();
                        this.btnPlaySound.gameObject.SetActive(true);
                        GameData.instance.GetGameAdisShow();

                    }
                    else
                    {
                        SceneManager.LoadScene("Start");
                    }
                }, GameData.instance.levelUpAnimationTime);
            });
            AudioPlayer.Instance.PlayVoice(GameData.instance.GetRandomSuccedVoice());
        }
        else
        {
            AudioPlayer.Instance.PlayVoice("tryagain");
        }
    }

    /// <summary>
    /// 获取当前动物分类下所有动物的集合
    /// </summary>
    private List<string> GetAllAnimalNames()
    {
        List<string> allAnimalNames = new List<string>();
        // Every sprite in this folder becomes a possible answer, and each sprite name is also the
        // sound's name.
        Sprite[] allAnimals = Resources.LoadAll<Sprite>("Image/Listen/Animal/");
        Debug.Log("allAnimals.Length: " + allAnimals.Length);
        for (int i = 0; i < allAnimals.Length; ++i)
        {
            allAnimalNames.Add(allAnimals[i].name);
        }

        return allAnimalNames;
    }

    private List<string> GetRamdomAnimals(int number, List<string> pAllAnimalNames)
    {
        // As in Identify, the picks are removed from the caller's list, which must hold at least
        // number entries.
        List<string> animalNames = new List<string>();
        for (int i = 0; i < number; ++i)
        {
            int index = UnityEngine.Random.Range(0, pAllAnimalNames.Count);
            animalNames.Add(pAllAnimalNames[index]);
            pAllAnimalNames.RemoveAt(index);
        }

        return animalNames;
    }

    //重新显示动物
    private void ReadyAnimal()
    {
        if (this.animalNames.Count > 0)
        {
            float duration = 0.5f;
            // The curtain lowers while the animal fades out. New sprites are assigned only after
            // the fade, so the swap is not seen.
            this.curtain.GetComponent<RectTransform>().DOAnchorPosY(this.curtainCloseY, duration);
            this.aninalInCurtain.GetComponent<Image>().DOFade(0, duration).OnComplete(() =>
            {
                this.DisplayAnimalIcons();
            });
        }
    }

    private void DisplayAnimalIcons()
    {
        // There is no empty check here; callers must ensure animalNames is non-empty, as
        // ReadyAnimal does, and Start needs a non-empty folder.
        List<string> n_aniamlNames = new List<string>();

        string animalName = this.animalNames[0];
        this.animalName = animalName;
        this.animalNames.RemoveAt(0);
        n_aniamlNames.Add(animalName);

        List<string> removeAnimalNames = new List<string>(this.allAnimalNames);
        // The answer is removed from the copy so that the other two boxes differ from it.
        removeAnimalNames.Remove(animalName);

        List<string> ramdomIconNames = this.GetRamdomAnimals(2, removeAnimalNames);
        n_aniamlNames.AddRange(ramdomIconNames);

        n_aniamlNames = n_aniamlNames.RandomSort<string>();

        for (int i = 0; i < aninalInBox.Count; i++)
        {
            aninalInBox[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Listen/Animal/" + n_aniamlNames[i]);
            // SetNativeSize makes each box match its sprite's own pixel size.
            aninalInBox[i].GetComponent<Image>().SetNativeSize();

            aninalInBox[i].Find("Image").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Listen/Animal/" + n_aniamlNames[i]);
            aninalInBox[i].Find("Image").GetComponent<Image>().SetNativeSize();
        }

        this.aninalInCurtain.GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Listen/Animal/" + animalName);
        this.aninalInCurtain.GetComponent<Image>().SetNativeSize();

        PlayGameSound();
    }

    /// <summary>
    /// The prompt voice plays first. After 2.5 seconds the screen lock taken in OnBtnAnimal is
    /// released and the animal sound plays. Replay is enabled after the sound's length; for
    /// example, a 1.8s sound enables it about 4.3s after the call.
    /// </summary>
    private void PlayGameSound()
    {
        Debug.Log("PlayGameSound in Listen");
        AudioPlayer.Instance.PlayVoice("animalsound");
        if (sequencePlaySound != null)
        {
            // Killing any earlier sequence stops a previous round's timeline from enabling replay
            // at the wrong time.
            this.sequencePlaySound.Kill();
        }
        ScheduleManager.Schedule(() =>
        {
            UIManager.instance.UnlockScreen();
            float soundLength = AudioPlayer.Instance.GetSoundLength(this.animalName);
            Debug.Log("soundLength: " + soundLength);
            Sequence sequence = DOTween.Sequence();
            sequence.AppendCallback(() =>
            {
                AudioPlayer.Instance.PlaySound(animalName);
            });
            sequence.AppendInterval(soundLength);
            sequence.AppendCallback(() =>
            {
                this.btnPlaySound.enabled = true;
            });
            this.sequencePlaySound = sequence;
        }, 2.5f);
    }

    public void OnBtnSound(Button button)
    {
        // The button is disabled for the sound's length, so replays cannot overlap.
        button.enabled = false;
        float soundLength = AudioPlayer.Instance.GetSoundLength(this.animalName);
        AudioPlayer.Instance.PlaySound(this.animalName);
        ScheduleManager.Schedule(() =>
        {
            button.enabled = true;
        }, soundLength);
    }

    /// <summary>
    /// This is the same coin reward as Identify: it flies to "gold/pos" in 2 seconds, then adds one
    /// gold and refreshes the gold display.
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
