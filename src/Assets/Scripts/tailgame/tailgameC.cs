/*
 * Runs a guess-the-animal-from-its-tail round: a tail is shown and three choice slots slide in,
 * one holding the matching animal. Update checks a tapped slot by sprite name; a match plays a
 * wand animation that reveals the full animal and pays a coin, while a miss makes the dragon
 * unhappy and fades the screen. Both outcomes end by reloading the tailgame scene, so each round
 * is a fresh scene and the constructor rebuilds the animal list every time.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.SceneManagement;

public class tailgameC : MonoBehaviour {
    // Use this for initialization
    public Transform mainTrans;
    public Transform chooseUI;
	public Transform handTrans;
    public Transform drgonTrans;
	List<string> animals;
    /// <summary>
    /// Set once the choice panel arrives and cleared on the first slot tap, so each round takes one
    /// answer.
    /// </summary>
    bool gameBegin;
    /// <summary>
    /// Builds 17 candidate names when the component is created; each name is loaded as a sprite
    /// from the tail, animal and UIanimal folders under Image/Game/tailgame.
    /// </summary>
    public tailgameC()
    {
        animals = new List<string>();

        animals.Add("kangaroo");
        animals.Add("zebra");
        animals.Add("hippo");
        animals.Add("lion");
        animals.Add("leopard");
        animals.Add("parrot");
        animals.Add("goldfish");
        animals.Add("whale");
        animals.Add("pigeon");
        animals.Add("cow");
        animals.Add("pig");
        animals.Add("rooster");

        animals.Add("mouse");
        animals.Add("racoon");
        animals.Add("fox");
        animals.Add("monkey");
        animals.Add("tiger");

    }
    void Start () {
        AudioPlayer.Instance.PlayBgMusic("bgm_game6");
        AudioPlayer.Instance.PlayVoice("tail",string.Empty);
        UIManager.instance.ShowGoldPage(transform);
        GenerateGame();
    }
	
	// Update is called once per frame
	void Update () {
		if(gameBegin && Input.GetMouseButtonDown(0))
        {
            RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            if (hit.collider!=null)
            {
                // Only direct children of chooseUI count as choice slots.
                if (hit.collider.transform.parent.name == "chooseUI")
                {
                    //判断与目标猜物体
                    string spritename = hit.collider.transform.Find("main").GetComponent<Image>().sprite.name;
                    // The choice and the answer sprites come from different folders under the same
                    // animal name, so their names match only for the correct slot.
                    if (spritename == mainTrans.Find("main").GetComponent<Image>().sprite.name)
                    {
                        gameBegin = false;
                        //爆星星
                        AudioPlayer.Instance.PlaySound(GameData.instance.GetRandomSuccedVoice(), 1, 0);
                        Vector3 hitpos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                        UIManager.instance.ShowParticle3D(null, new Vector3(hitpos.x, hitpos.y, 0), "Particle/Prefab/boomstar");
                        //消失
                        mainTrans.Find("tail").GetComponent<Image>().DOFade(0, 0.5f);
                        // Reveal chain, each step waiting for the last: the tick fades in, the
                        // hand swings to 23 then to -18 degrees over 0.5 seconds each, the magic
                        // particle plays at the wand tip, and the full animal slides to y 145
                        // before the coin reward.
                        hit.collider.transform.Find("correct").GetComponent<Image>().DOFade(1, 0.5f).OnComplete(()=> {
                            handTrans.GetComponent<RectTransform>().DORotateQuaternion(Quaternion.Euler(0,0,23), 0.5f).SetEase(Ease.Linear).OnComplete(() =>
                            {
                                handTrans.GetComponent<RectTransform>().DORotateQuaternion(Quaternion.Euler(0, 0, -18), 0.5f).SetEase(Ease.Linear).OnComplete(() => {
                                    AudioPlayer.Instance.PlaySound("magic");
                                    Vector3 magicsrc = handTrans.Find("magicwand").position;
                                    UIManager.instance.ShowParticle3D(null, new Vector3(magicsrc.x, magicsrc.y, 0), "Particle/Prefab/boommagic");
                                    mainTrans.Find("main").gameObject.SetActive(true);
                                    mainTrans.Find("main").GetComponent<RectTransform>().DOAnchorPosY(145, 2).OnComplete(()=> {
                                        PlayEndGameAnimation(mainTrans.position);
                                    });
                                });
                            });
                        }) ;
                        
                    }
                    else
                    {
                        gameBegin = false;
                        //变悲伤
                        AudioPlayer.Instance.PlaySound(GameData.instance.GetRandomWrongSound());
                        drgonTrans.GetComponent<Bones2D.Armature>().animator.CrossFade("unhappy", 0.01f);
                        //所有动作完成  场景转换
                        transform.Find("bg").GetComponent<Image>().DOFade(1, 2).OnComplete(() => {
                            SceneManager.LoadScene("tailgame");
                        });
                    }
                }
            }
        }
    }
    void GenerateGame()
    {
        //生成小游戏界面接口
        GameData.instance.GetGameAdisShow();
        // The answer is removed before distractors are drawn, so it cannot appear twice among the
        // three slots.
        int rnd = Random.Range(0, animals.Count);
        string animalname = animals[rnd];
        animals.Remove(animalname);
        mainTrans.Find("tail").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/tailgame/tail/" + animalname);
        mainTrans.Find("main").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/tailgame/animal/" + animalname);
        
        // rnd2 is 1 to 3 and marks the answer slot; with rnd2 2, slots 1 and 3 each take and
        // remove a random remaining name, leaving 14 of 17.
        int rnd2 = Random.Range(1,4);
        for (int i=1;i<4;i++)
        {
            chooseUI.Find(i.ToString()+"/correct").GetComponent<Image>().color = new Color32(255,255,255, 0);
            if (i==rnd2)
            {
                
                chooseUI.Find(i.ToString() + "/main").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/tailgame/UIanimal/" + animalname);
            }
            else
            {
                int firstrnd = Random.Range(0, animals.Count);
                chooseUI.Find(i.ToString() + "/main").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Game/tailgame/UIanimal/" + animals[firstrnd]);
                animals.Remove(animals[firstrnd]);
                
            }
           
        }
        // Taps stay blocked until the choice panel has slid to y 264 over 2 seconds.
        chooseUI.GetComponent<RectTransform>().DOAnchorPosY(264, 2).OnComplete(()=> {
            gameBegin = true;
        });
    }

    public void QuitBtnClick(Button button)
    {
        AudioPlayer.Instance.PlayUIButtonSound();
        SceneManager.LoadScene("Start");
        ADManager.instance.ShowInterstitialVideoAd("detailpage");
    }
    /// <summary>
    /// Adds one coin and flies a shrinking coin to gold/pos over 2 seconds, then destroys it,
    /// refreshes the gold page and reloads tailgame for the next round.
    /// </summary>
    void PlayEndGameAnimation(Vector3 coinPos)
    {
        GameData.instance.AddGoldNum(1);
        Transform coinTrans = UIManager.instance.showSingleCoin(coinPos, GameObject.Find("Canvas").transform);
        //音频
        AudioPlayer.Instance.PlaySound("coin");
        coinTrans.DOScale(0.01f, 2).SetEase(Ease.InOutExpo);
        coinTrans.DOMove(GameObject.Find("gold/pos").transform.position, 2).SetEase(Ease.InOutExpo).OnComplete(() =>
        {
            DestroyImmediate(coinTrans.gameObject);
            UIManager.instance.ShowGoldPage(GameObject.Find("Canvas").transform);
            SceneManager.LoadScene("tailgame");
        });
    }
    /// <summary>
    /// Stops the wand sound and the prompt voice so they do not carry into the next scene load.
    /// </summary>
    private void OnDestroy()
    {
        AudioPlayer.Instance.StopSound("magic");
		AudioPlayer.Instance.StopVoice("tail",string.Empty);
    }
}
