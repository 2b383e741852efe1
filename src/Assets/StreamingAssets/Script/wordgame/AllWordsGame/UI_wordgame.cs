/*
 * Hosts a word game that spells animal names: each call to GenerateWordGame replaces the child
 * named maingame under the game node with a fresh trainGame prefab and gives it a word. The
 * parameterless overload steps through AllAnimal in declared order, while the string overload
 * jumps to a named animal and carries on from the one after it. The quit handlers either show an
 * interstitial ad and load the Start scene, or reopen the choosegame panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public class UI_wordgame : MonoBehaviour {
    
    /// <summary>
    /// Declared order is the play order; none only marks the end and wraps the cycle back to bee.
    /// </summary>
    enum AllAnimal {
        bee,
        fox,
        cow,
        pig,
        camel,
        ant,
        horse,
        bunny,
        bear,
        deer,
        cat,
        crab,
        dog,
        donkey,
        duck,
        eagle,
        fish,
        frog,
        goose,
        hippo,
        panda,
        lion,
        koala,
        hen,
        tucan,
        tiger,
        turtle,
        walrus,
        wolf,
        whale,
        owl,
        moose,
        parrot,
        pigeon,
        sheep,
        mouse,
        swan,
        spider,
        snake,
        racoon,
        sloth,
        shark,
        seal,
        robin,
        rhino,
        snail,
        none
    };

    
    /// <summary>
    /// Next animal to hand out; as an enum field it starts at bee.
    /// </summary>
    AllAnimal cAnimal;

    void Start() {
        UIManager.instance.ShowGoldPage(transform);
        AudioPlayer.Instance.PlayBgMusic(GameData.instance.GetRandomBGmusic());
    }


    void Update() {

    }



    public void GenerateWordGame() {
        if (transform.Find("game/maingame") != null) {
            Destroy(transform.Find("game/maingame").gameObject);
        }

        GameObject go = Resources.Load<GameObject>("GamePrefab/wordgame/trainGame");
        go = Instantiate<GameObject>(go);
        go.name = "maingame";
        go.transform.SetParent(transform.Find("game").transform);
        // With stretch anchors, a zero position and zero offsets make the prefab fill its game
        // parent.
        go.GetComponent<RectTransform>().anchoredPosition3D = Vector3.zero;
        go.GetComponent<RectTransform>().offsetMax = Vector2.zero;
        go.GetComponent<RectTransform>().offsetMin = Vector2.zero;
        go.GetComponent<RectTransform>().localScale = new Vector3(1, 1,1);

        go.GetComponent<traingameC>().SetWord(cAnimal.ToString());

        // Advances after handing out, so the first call gives bee and the next fox; after snail
        // the value reaches none and is reset.
        cAnimal++;

        if (cAnimal == AllAnimal.none) {
            cAnimal = AllAnimal.bee;
        }
    }

    public void GenerateWordGame(string animalname) {
        if (transform.Find("game/maingame") != null) {
            Destroy(transform.Find("game/maingame").gameObject);
        }

        GameObject go = Resources.Load<GameObject>("GamePrefab/wordgame/trainGame");
        go = Instantiate<GameObject>(go);
        go.name = "maingame";
        go.transform.SetParent(transform.Find("game").transform);
        go.GetComponent<RectTransform>().anchoredPosition3D = Vector3.zero;
        go.GetComponent<RectTransform>().offsetMax = Vector2.zero;
        go.GetComponent<RectTransform>().offsetMin = Vector2.zero;
        go.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);

        go.GetComponent<traingameC>().SetWord(animalname);
        // Enum.Parse is case sensitive and throws for names outside AllAnimal, and by then the
        // prefab already has the word.
        cAnimal = (AllAnimal)Enum.Parse(typeof(AllAnimal), animalname);

        cAnimal++;

        // Passing none parses fine and steps past it, which this check also sends back to bee.
        if (cAnimal >= AllAnimal.none) {
            cAnimal = AllAnimal.bee;
        }
    }


    public void chooseQuitBtnClick(Button button) {
        AudioPlayer.Instance.PlayUIButtonSound();
        ADManager.instance.ShowInterstitialVideoAd("detailpage");
        SceneManager.LoadScene("Start");
    }

    public void gameQuitBtnClick(Button button) {
        AudioPlayer.Instance.PlayUIButtonSound();
        transform.Find("choosegame").gameObject.SetActive(true);
    }

}
