/*
 * Start-up screen. It turns the GameSetting object on, refreshes GameSettingCon's text and hides
 * it again, checks purchases, then loads the Start scene after two seconds; on destroy it stops
 * five named sounds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UI_startAnimation : MonoBehaviour {

	void Start () {
        GameManager.instance.transform.Find("GameSetting").gameObject.SetActive(true);
        GameSettingCon.instance.RefreshText();
        GameSettingCon.instance.gameObject.SetActive(false);
        IapManager.instance.CheckIAP();
        StartCoroutine(PlayAnimationVoice());
    }

    IEnumerator PlayAnimationVoice() {
        // Scaled-time delay of two seconds before the scene switch.
        yield return new WaitForSeconds(2);
        UnityEngine.SceneManagement.SceneManager.LoadScene("Start");
    }

    private void OnDestroy() {
        AudioPlayer.Instance.StopSound("pass_ball1");
        AudioPlayer.Instance.StopSound("pass_ball2");
        AudioPlayer.Instance.StopSound("loading");
        AudioPlayer.Instance.StopSound("girl_laugh");
        AudioPlayer.Instance.StopSound("boy_laugh");
    }
}
