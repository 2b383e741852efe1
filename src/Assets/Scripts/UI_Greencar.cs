/*
 * Unlock panel for the green car. It localizes its labels, routes the buy button through a
 * parental gate before purchasing the full version, and after any purchase success refreshes the
 * locks and closes itself. The ad button requests a reward ad and attaches RewardAD to this panel,
 * so a reward hides the locks along with this panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_Greencar : MonoBehaviour {

    ParentalGate parentalGate;

    private void Start() {
        RefreshText();
        PluginManager.Instance.OnPurchaseSuccessEvent += OnPurchaseSuccess;
    }

    private void RefreshText() {
        transform.Find("txt_unlock").GetComponent<Text>().text = LanguageManager.instance.GetTargetStr("unlockGreen");
        transform.Find("txt_unlock").GetComponent<Text>().font = LanguageManager.instance.GetFont();
        transform.Find("btn_ad/txt_free").GetComponent<Text>().text = LanguageManager.instance.GetTargetStr("Free");
        transform.Find("btn_ad/txt_free").GetComponent<Text>().font = LanguageManager.instance.GetFont();
    }

    public void QuitBtnClick(Button button) {
        AudioPlayer.Instance.PlayUIButtonSound();
        gameObject.SetActive(false);
        Destroy(gameObject);
    }

    public void BuybtnClick(Button button) {
        AudioPlayer.Instance.PlayUIButtonSound();
        // The gate is kept in a field so the agree and not-agree handlers can unsubscribe from it
        // and destroy it.
        parentalGate = UIManager.instance.ShowParentalGate(GameObject.Find("Canvas").transform);
        parentalGate.onParentAgree += OnParentAgree;
        parentalGate.onParentNotAgree += OnParentNotAgree;
    }

    /// <summary>
    /// The purchased id is not checked; any success event closes this panel.
    /// </summary>
    void OnPurchaseSuccess(string iapid) {
        gameObject.SetActive(false);
        AllLockCon.instance.ReFreshLock();
        Destroy(gameObject);
    }

    public void AdBtnClcik(Button button) {
        AudioPlayer.Instance.PlayUIButtonSound();
        ADManager.instance.showRewardAd("free");
        gameObject.AddComponent<RewardAD>();
    }

    void OnParentAgree() {
        parentalGate.onParentAgree -= OnParentAgree;
        parentalGate.onParentNotAgree -= OnParentNotAgree;
        Destroy(parentalGate.gameObject);
        IapManager.instance.BuyItem("IAPID_FULLVERSION");
    }

    void OnParentNotAgree() {
        parentalGate.onParentAgree -= OnParentAgree;
        parentalGate.onParentNotAgree -= OnParentNotAgree;
        Destroy(parentalGate.gameObject);
    }

    /// <summary>
    /// Unsubscribing here stops the singleton's event from calling into a destroyed panel.
    /// </summary>
    private void OnDestroy() {
        PluginManager.Instance.OnPurchaseSuccessEvent -= OnPurchaseSuccess;
    }

}
