using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class worldgameBtn : MonoBehaviour
{
    private Transform maintrans;

    // Use this for initialization
    void Start()
    {
        maintrans = GameObject.Find("Canvas").transform;
        // The button's object name is passed as the word, so it must match a sprite name under the
        // word game resources.
        GetComponent<Button>().onClick.AddListener(() =>
        {
            GameData.instance.GetGameAdisShow();
            //directly start game
            maintrans.GetComponent<UI_wordgame>().GenerateWordGame(transform.name);
            maintrans.Find("choosegame").gameObject.SetActive(false);
            //generate game pop advertising
            ADManager.instance.ShowInterstitialVideoAd("detailpage");
        });
    }

    // Update is called once per frame
    void Update()
    {

    }
}
