/*
 * Plays one bigger-or-smaller round inside the prefab that UI_sizegame instantiates.
 * RandomGenerateTex puts a random big animal and a random small animal on the two sides and
 * renames each side's collider object to small or big, so Update can compare the tapped collider's
 * name with the label from UI_sizegame.GetGameModel. A correct tap pays a coin, fades in a tick
 * and then calls GenerateSizeGame, which replaces this whole object; a wrong tap only plays a
 * sound and leaves input open.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class SizeGameMan : MonoBehaviour {
    enum smallAnimal { bee, clownfish, crab, dragonfly, fish, grasshopper, hamster, hedgedog, hummingbird, iguana, mouse, puffin, robin, scorpion, shrimp, spider, starfish, tadpole, turtle, none}
    enum bigAnimal { anteater, bear, camel, cow, dog, elephant, gorilla, hippo, horse, hyena, jaguar, lion, muskox, panda, polarbear, shark, sheep, tiger, whale, wolf, none}
    /// <summary>
    /// Folder prefixes for Resources.Load; the enum member name is appended as the file name.
    /// </summary>
    string BigTexpath = "Image/Game/sizegame/big/";
    string SmallTexpath = "Image/Game/sizegame/small/";
    string gameModel = string.Empty;
    bool gameBegin;
    Transform mainTrans;
	void Start () {
        // Canvas holds UI_sizegame and the shared correctTex image, both of which outlive this
        // prefab between rounds.
        mainTrans = GameObject.Find("Canvas").transform;
        RandomGenerateTex();
    }
	
	// Update is called once per frame
	void Update () {
        if (gameBegin)//游戏开始状态
        {
            if (Input.GetMouseButtonDown(0))
            {
               //射线检测碰撞物体
                RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                if (hit.collider!=null)
                {
                    //如果碰撞物体名称与当前游戏模式一致
                    if (hit.collider.gameObject.name == mainTrans.GetComponent<UI_sizegame>().GetGameModel())
                    {
                        //关闭倍数图片碰撞体
                        hit.collider.GetComponent<BoxCollider2D>().enabled = false;
                        //音频
                        AudioPlayer.Instance.PlaySound(GameData.instance.GetRandomSuccedVoice(), 1, 0);
                        //正确图片位置修改
                        mainTrans.Find("correctTex").transform.position= hit.collider.transform.position;
                        //图片bug 修改深度
                        Vector2 anchoredPos = mainTrans.Find("correctTex").GetComponent<RectTransform>().anchoredPosition;
                        // Assigning the world position also copies the collider's z; rewriting
                        // anchoredPosition3D keeps x and y but puts the image back at depth 0.
                        mainTrans.Find("correctTex").GetComponent<RectTransform>().anchoredPosition3D = new Vector3(anchoredPos.x, anchoredPos.y, 0);
                        //粒子效果播放
                        Vector3 hitpos= Camera.main.ScreenToWorldPoint(Input.mousePosition);
                        UIManager.instance.ShowParticle3D(null, new Vector3(hitpos.x, hitpos.y, 0), "Particle/Prefab/boomstar");
                        gameBegin = false;
                        PlayEndGameAnimation(hitpos);
                        // 图片带动画显示 通知ui执行新游戏
                        mainTrans.Find("correctTex").GetComponent<Image>().DOFade(1, 1).OnComplete(() =>
                        {
                            // correctTex belongs to the Canvas, not this prefab, so its alpha goes
                            // back to 0 before the next round or it would stay visible.
                            mainTrans.Find("correctTex").GetComponent<Image>().color = new Color32(255, 255, 255,0);
                            mainTrans.GetComponent<UI_sizegame>().GenerateSizeGame();
                        });
                    }
                    else
                    {
                        //音频
                        AudioPlayer.Instance.PlaySound(GameData.instance.GetRandomWrongSound());
                    }
                }
            }
        }
	}
    //随机显示大小东西
    void RandomGenerateTex()
    {
        //随机大图
        int bigrnd = Random.Range(0, 19);
        //随机小图
        int smallrrnd = Random.Range(0, 18);
        Sprite goBigTex = Resources.Load<Sprite>(BigTexpath + (bigAnimal)bigrnd);
        Sprite goSmallTex = Resources.Load<Sprite>(SmallTexpath + (smallAnimal)smallrrnd);
        // rnd picks which side shows the small animal; the collider names follow the pictures so
        // the check works on either side.
        int rnd = Random.Range(0, 2);
        //随机过程
        if (rnd==0)
        {
            transform.Find("bg_left/main").GetComponent<Image>().sprite = goSmallTex;
            transform.Find("bg_left/main").GetComponent<Image>().SetNativeSize();
            transform.Find("bg_right/main").GetComponent<Image>().sprite = goBigTex;
            transform.Find("bg_right/main").GetComponent<Image>().SetNativeSize();
            transform.Find("bg_left/collider").gameObject.name = "small";
            transform.Find("bg_right/collider").gameObject.name = "big";
        }
        else
        {
            transform.Find("bg_left/main").GetComponent<Image>().sprite = goBigTex;
            transform.Find("bg_left/main").GetComponent<Image>().SetNativeSize();
            transform.Find("bg_right/main").GetComponent<Image>().sprite = goSmallTex;
            transform.Find("bg_right/main").GetComponent<Image>().SetNativeSize();
            transform.Find("bg_left/collider").gameObject.name = "big";
            transform.Find("bg_right/collider").gameObject.name = "small";
        }
        // The pictures fade in one after the other, 0.5 seconds each, and taps are accepted only
        // after the second finishes.
        transform.Find("bg_left/main").GetComponent<Image>().DOFade(1, 0.5f).OnComplete(()=> {
            transform.Find("bg_right/main").GetComponent<Image>().DOFade(1, 0.5f).OnComplete(() => {
                gameBegin = true;
            });
        });
    }
    //游戏结束
    IEnumerator FinishGame()
    {
        yield return new WaitForSeconds(8);
    }
    private void OnDestroy()
    {
    }
    /// <summary>
    /// One coin is added at once, and a coin sprite shrinks while flying to gold/pos over 2
    /// seconds, then is destroyed and the gold page refreshed.
    /// </summary>
    void PlayEndGameAnimation(Vector3 coinPos)
    {
        //添加钻石
        GameData.instance.AddGoldNum(1);
        //生成钻石
        Transform coinTrans = UIManager.instance.showSingleCoin(coinPos, GameObject.Find("Canvas").transform);
        //音频
        AudioPlayer.Instance.PlaySound("coin");
        coinTrans.DOScale(0.01f, 2).SetEase(Ease.InOutExpo);
        coinTrans.DOMove(GameObject.Find("gold/pos").transform.position, 2).SetEase(Ease.InOutExpo).OnComplete(() =>
        {
            DestroyImmediate(coinTrans.gameObject);
            UIManager.instance.ShowGoldPage(GameObject.Find("Canvas").transform);
        });
    }
}
