/*
 * Drives a settings panel found by child paths under this transform, such as eye/txt_title and
 * language/languages. It fills the texts and font from LanguageManager, marks the chosen option in
 * each row of buttons, and passes each choice, read from the button's name, on to GameManager or
 * Localization. normalSetting shows the language row and KeepEyeSetting hides it, and each
 * refreshes the texts.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameSettingCon : MonoBehaviour {

    public static GameSettingCon instance;

    private void Awake() {
        instance = this;
    }

    public void normalSetting() {
        transform.Find("language").gameObject.SetActive(true);
        RefreshText();
    }

    public void KeepEyeSetting() {
        transform.Find("language").gameObject.SetActive(false);
        RefreshText();
    }

    public void RefreshText() {
        SetText("eye/txt_title", "Eyesight Protection");
        SetText("eye/txt_gametime", "Playing Time");
        SetText("eye/txt_relaxtime", "Break Time");
        SetText("language/txt_language", "Language");
        foreach (Transform a in transform.Find("language/languages")) {
            // A language child is marked only when its name equals the language name
            // LanguageManager gives.
            a.Find("mark").gameObject.SetActive(a.name == LanguageManager.instance.GetLanguageName());
        }
    }

    void SetText(string path, string key) {
        transform.Find(path).GetComponent<Text>().text = LanguageManager.instance.GetTargetStr(key);
        transform.Find(path).GetComponent<Text>().font = LanguageManager.instance.GetFont();
    }

    public void KeepEyeBtnClick(Button button) {
        AudioPlayer.Instance.PlayUIButtonSound();
        GameManager.instance.OpenKeepEyeModel(button.name == "btn_on");
        CloseRelaxPage();
        Choose(button);
    }

    public void GameTimeBtnClick(Button button) {
        AudioPlayer.Instance.PlayUIButtonSound();
        // Minutes come from the name after its first four characters, times 60 for seconds: a name
        // like time15 gives 900. A rest that is not a number makes int.Parse throw.
        GameManager.instance.SetGameTime(int.Parse(button.name.Substring(4)) * 60);
        CloseRelaxPage();
        Choose(button);
    }

    public void RelaxTimeBtnClick(Button button) {
        AudioPlayer.Instance.PlayUIButtonSound();
        GameManager.instance.SetRelaxTime(int.Parse(button.name.Substring(4)) * 60);
        Choose(button);
    }

    public void LanguageBtnClick(Button button) {
        AudioPlayer.Instance.PlayUIButtonSound();
        Localization.Instance.SetLanguageName(button.name);
        RefreshText();
        // UI_Start.ChangeSign runs only when the Canvas carries a UI_Start.
        UI_Start start = GameObject.Find("Canvas").GetComponent<UI_Start>();
        if (start != null) {
            start.ChangeSign();
        }
    }

    public void CloseBtnClick(Button button) {
        AudioPlayer.Instance.PlayUIButtonSound();
        transform.SetParent(GameManager.instance.transform, false);
        gameObject.SetActive(false);
    }

    //the chosen option shows its mark
    void Choose(Button button) {
        foreach (Transform a in button.transform.parent) {
            a.Find("mark").gameObject.SetActive(a == button.transform);
        }
    }

    //switching eye protection or the playing time ends a running break
    void CloseRelaxPage() {
        // GameObject.Find sees only active objects, so a hidden RelaxPage stays.
        GameObject relax = GameObject.Find("Canvas/RelaxPage");
        if (relax != null) {
            Destroy(relax);
        }
    }
}
