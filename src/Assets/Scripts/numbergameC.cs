/*
 * Runs one counting round: three groups showing between 1 and 9 copies of a random animal, and
 * four number tiles that the player drags onto the groups. Update handles pick-up, drag and
 * release through the shared currentTrans and firstPos. On release, CheckGameSucceed finds the
 * group drop point nearest the tile and accepts the drop only if the tile's number equals that
 * group's count. A wrong drop snaps the tile back. After three correct drops a coin is awarded and
 * the scene reloads to start a fresh round.
 */
using DG.Tweening;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class numbergameC : MonoBehaviour {

    public Transform mainTrans;//主UI

    public Transform chooseUI;//选择数字的UI

    /// <summary>
    /// GenerateGame removes three names per call, so the three groups always show different
    /// animals.
    /// </summary>
    private List<string> animals = new List<string> {
        "cat",
    "fish",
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
    };//动物

    /// <summary>
    /// Three answers are removed from this pool and the distractor is drawn from what remains, so
    /// all four tiles carry different numbers.
    /// </summary>
    private List<int> allnums = new List<int>() { 1,2,3,4,5,6,7,8,9 };//数字池
    
    private bool gameBegin = false;//游戏开始
    private Transform currentTrans;//当前的数字
    /// <summary>
    /// Scratch value used to reset the dragged tile's z to 0 each frame.
    /// </summary>
    private Vector2 tempPos;//临时的座标
    /// <summary>
    /// The tile's anchored position inside chooseUI at pick-up, restored when a drop is wrong.
    /// </summary>
    private Vector2 firstPos;


    /// <summary>
    /// Counts correct drops; reaching 3 ends the round.
    /// </summary>
    private int completeNum = 0;//完成的数量

    //题目答案
    private int fNum, sNum, tNum;

	//提示
	private bool showtip = false;
	/// <summary>
	/// tipB becomes the position of the slot whose tile holds fNum, so the tip shows a move from
	/// that tile to group 1's drop point.
	/// </summary>
	private Vector3 tipB = Vector3.zero, tipEnd = Vector3.zero;

	//初始化游戏
    private void Start()
    {
		AudioPlayer.Instance.PlayVoice("count", "", 1, 0);
        AudioPlayer.Instance.PlayBgMusic("bgm_game7");
        UIManager.instance.ShowGoldPage(this.transform);
        GenerateGame();

		// PlayerPrefs.GetInt returns 0 for a missing key, so the tip is shown on the first three
		// loads. GenerateGame runs before showtip is set, but it reads showtip only in a tween
		// callback about 1 second later, which still sees true.
		if (PlayerPrefs.GetInt("numberTip") < 3)
		{
			int i = PlayerPrefs.GetInt("numberTip");
			i = i + 1;
			PlayerPrefs.SetInt("numberTip", i);
			showtip = true;
		}
    }

	//main function
    private void Update()
    {
        if(gameBegin)
        {
            if (Input.GetMouseButtonDown(0))
            {
                RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                if(hit.collider!=null)
                {
                    // Only tiles tagged "Drag" can be picked up. Reparenting takes the tile out of
                    // chooseUI, and a wrong drop puts it back there.
                    if(hit.collider.gameObject.tag== "Drag")
                    {
                        AudioPlayer.Instance.PlayUIButtonSound();
                        currentTrans = hit.collider.transform;
                        firstPos = hit.collider.GetComponent<RectTransform>().anchoredPosition;
                        currentTrans.SetParent(transform);
                    }
                }
            }

            // Follows the pointer in world space, then zeroes the anchored z so the tile stays on
            // the canvas plane.
            if(Input.GetMouseButton(0) && currentTrans!=null)
            {
                //移动数字
                currentTrans.position = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                tempPos = currentTrans.GetComponent<RectTransform>().anchoredPosition;
                currentTrans.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(tempPos.x, tempPos.y, 0);
            }

            if(Input.GetMouseButtonUp(0) && currentTrans!=null)
            {
                Transform successTrans = CheckGameSucceed();
                if(successTrans!=null)
                {
                    //答对
                    AudioPlayer.Instance.PlaySound(GameData.instance.GetRandomSuccedVoice());

                    Vector3 coinPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    UIManager.instance.ShowParticle3D(null, new Vector3(coinPos.x, coinPos.y, 90), "Particle/Prefab/boomstar");

                    // Input stays off during the 0.5-second snap. The collider is then disabled so
                    // a placed tile cannot be dragged again.
                    gameBegin = false;
                    completeNum += 1;
                    currentTrans.DOMove(successTrans.Find("pos").position, 0.5f).OnComplete(()=>{
                        currentTrans.GetComponent<BoxCollider2D>().enabled = false;
                        currentTrans = null;

                        // After the third correct drop the coin starts at the world origin, and
                        // the scene reload in PlayEndGameAnimation starts the next round.
                        if (completeNum==3)
                        {
                            //游戏完成
                            mainTrans.Find("light").GetComponent<Animator>().enabled = true;
                            PlayEndGameAnimation(Vector3.zero);
                            Debug.Log("GameSucceed!!!!");
                        }
                        else
                        {
                            gameBegin = true;
                        }
                    });
                }
                else
                {
                    //答错，数字返回原位
                    AudioPlayer.Instance.PlaySound(GameData.instance.GetRandomWrongSound());
                    // The tile returns to chooseUI at firstPos, and input stays on for another
                    // try.
                    currentTrans.SetParent(chooseUI);
                    currentTrans.GetComponent<RectTransform>().anchoredPosition = firstPos;
                    currentTrans = null;
                }
            }
        }
    }

    /// <summary>
    /// 生成游戏
    /// </summary>
    public void GenerateGame()
    {
        GameData.instance.GetGameAdisShow();

        // Each draw removes the chosen name before the next, giving three distinct sprites.
        int index = Random.Range(0, animals.Count);
        Sprite s1 = Resources.Load<Sprite>("Image/Game/numbergame/animal/" + animals[index]);
        animals.Remove(animals[index]);
        index = Random.Range(0, animals.Count);
        Sprite s2 = Resources.Load<Sprite>("Image/Game/numbergame/animal/" + animals[index]);
        animals.Remove(animals[index]);
        index = Random.Range(0, animals.Count);
        Sprite s3 = Resources.Load<Sprite>("Image/Game/numbergame/animal/" + animals[index]);
        animals.Remove(animals[index]);

        //配置数字,三个数字
        index = Random.Range(0, allnums.Count);
        fNum = allnums[index];
        allnums.Remove(fNum);
        index = Random.Range(0, allnums.Count);
        sNum = allnums[index];
        allnums.Remove(sNum);
        index = Random.Range(0, allnums.Count);
        tNum = allnums[index];
        allnums.Remove(tNum);
        List<int> num = new List<int>();
        num.Add(fNum);
        num.Add(sNum);
        num.Add(tNum);
        // Example: fNum 4, sNum 7 and tNum 2 leave {1,3,5,6,8,9}, so the distractor could be 6 and
        // the tiles would read 4, 7, 2, 6 in shuffled order.
        num.Add(allnums[Random.Range(0,allnums.Count)]);//有个随机干扰的数字

        //配置图片
        for(int i = 1;i<=fNum;i++)
        {
            mainTrans.Find("1/" + i).GetComponent<Image>().sprite = s1;
            mainTrans.Find("1/" + i).gameObject.SetActive(true);
        }
        for (int i = 1; i <= sNum; i++)
        {
            mainTrans.Find("2/" + i).GetComponent<Image>().sprite = s2;
            mainTrans.Find("2/" + i).gameObject.SetActive(true);
        }
        for (int i = 1; i <= tNum; i++)
        {
            mainTrans.Find("3/" + i).GetComponent<Image>().sprite = s3;
            mainTrans.Find("3/" + i).gameObject.SetActive(true);
        }

        //random num
        for (int i = 1; i < 5; i++)
        {
            int ra = num[Random.Range(0, num.Count)];
            num.Remove(ra);
            chooseUI.Find(i+"/num").GetComponent<Text>().text = ra+"";
			if (ra == fNum)
			{
				tipB = chooseUI.Find(i+"").position;//提示的起点
			}
        }

        //依次显示三组动物
		AudioPlayer.Instance.PlaySound("appear");
        // Group 1 appears at once. The two fades on "bg" act as timers: group 2 appears at 0.5
        // seconds and group 3 at 1 second, when input is also turned on.
        mainTrans.Find("1").gameObject.SetActive(true);
        transform.Find("bg").GetComponent<Image>().DOFade(1, 0.5f).OnComplete(() => {
			AudioPlayer.Instance.PlaySound("appear");
            mainTrans.Find("2").gameObject.SetActive(true);
        });
        transform.Find("bg").GetComponent<Image>().DOFade(1, 1f).OnComplete(()=>{
			AudioPlayer.Instance.PlaySound("appear");
            mainTrans.Find("3").gameObject.SetActive(true);

            //数字生成完毕，开始游戏
            gameBegin = true;

			if (showtip)
			{
				showtip = false;
				Tipmanager.instance.ShowMoveTip(tipB, mainTrans.Find("1/pos").position);
			}
		});
    }
  

    /// <summary>
    /// 查看游戏是否胜利
    /// </summary>
    private Transform CheckGameSucceed()
    {
        // Measures the distance from the tile to each group's "pos". After ascending sorting,
        // First is the nearest group. Example: distances 2.0, 0.8 and 3.1 pick group 2; since 0.8
        // < 1.5, the tile text is compared with sNum.
        Dictionary<int, float> dis = new Dictionary<int, float>();
        for(int i = 1;i<4;i++)
        {
            float temp = Vector3.Distance(currentTrans.position, mainTrans.Find(i+"/pos").position);
            dis.Add(i, temp);
        }
        dis = dis.OrderBy(x => x.Value).ToDictionary(x => x.Key, x => x.Value);
        var item = dis.First();
        // A drop farther than 1.5 world units from every group, or onto the wrong count, returns
        // null.
        if(item.Value<1.5f)
        {
            switch(item.Key)
            {
                case 1:
                    if (currentTrans.Find("num").GetComponent<Text>().text == fNum+"")
                        return mainTrans.Find("1");
                    break;
                case 2:
                    if (currentTrans.Find("num").GetComponent<Text>().text == sNum + "")
                        return mainTrans.Find("2");
                    break;
                case 3:
                    if (currentTrans.Find("num").GetComponent<Text>().text == tNum + "")
                        return mainTrans.Find("3");
                    break;
            }
        }

        return null;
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
        // Adds one gold and flies the coin to "gold/pos" over 2 seconds. It then destroys the
        // coin, redraws the gold page and reloads numbergame for a new round.
        GameData.instance.AddGoldNum(1);
        Transform coinTrans = UIManager.instance.showSingleCoin(coinPos, GameObject.Find("Canvas").transform);
        AudioPlayer.Instance.PlaySound("coin");
        coinTrans.DOScale(0.01f, 2f).SetEase(Ease.InOutExpo);
        coinTrans.DOMove(GameObject.Find("gold/pos").transform.position, 2f).SetEase(Ease.InOutExpo).OnComplete(() => {
            DestroyImmediate(coinTrans.gameObject);
            UIManager.instance.ShowGoldPage(GameObject.Find("Canvas").transform);
            SceneManager.LoadScene("numbergame");
        });
    }

	//结束游戏时停止声音
	private void OnDestroy()
	{
		// Stops the group-appearance sound and the opening "count" voice when the scene unloads.
		AudioPlayer.Instance.StopSound("appear");
		AudioPlayer.Instance.StopVoice("count", "");
	}
}
