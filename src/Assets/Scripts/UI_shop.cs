/*
 * Full-version shop panel. Start localizes its labels, fills in the price when the store reports
 * one, and subscribes to purchase and restore success. Buying opens a parental gate, and only
 * agreement calls BuyItem for the full version, while restore calls IapManager.Restore directly.
 * Either success refreshes AllLockCon and destroys the panel, and OnDestroy removes both
 * subscriptions.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_shop : MonoBehaviour {

    ParentalGate parentalGate;

    private void Start() {
        RefreshText();
        PluginManager.Instance.OnPurchaseSuccessEvent += OnPurchaseSuccess; 
        PluginManager.Instance.OnRestoreQuerySuccessEvent += OnResoreSuccess;
    }

    public void QuitBtnClick(Button button) {
        AudioPlayer.Instance.PlayUIButtonSound();
        gameObject.SetActive(false);

        Destroy(gameObject);
    }

    public void BuybtnClick(Button button) {
        AudioPlayer.Instance.PlayUIButtonSound();
        // The gate reference is kept so its handlers can detach both callbacks before destroying
        // it.
        parentalGate = UIManager.instance.ShowParentalGate(GameObject.Find("Canvas").transform);
        parentalGate.onParentAgree += OnParentAgree;
        parentalGate.onParentNotAgree += OnParentNotAgree;
    }

    public void RestoreBtnClick(Button button) {
        AudioPlayer.Instance.PlayUIButtonSound();
        // Restore skips the parental gate; the panel closes through OnResoreSuccess.
        IapManager.instance.Restore();
    }

    void RefreshText() {
        transform.Find("txt_ad").GetComponent<Text>().text = LanguageManager.instance.GetTargetStr("No Ads");
        transform.Find("txt_ad").GetComponent<Text>().font = LanguageManager.instance.GetFont();
        transform.Find("txt_title").GetComponent<Text>().text = LanguageManager.instance.GetTargetStr("Full version");
        transform.Find("txt_title").GetComponent<Text>().font = LanguageManager.instance.GetFont();
        transform.Find("btn_restore/Text").GetComponent<Text>().text = LanguageManager.instance.GetTargetStr("Restore");
        transform.Find("btn_restore/Text").GetComponent<Text>().font = LanguageManager.instance.GetFont();

        // An empty price leaves the label's existing text in place.
        if (IapManager.instance.GetIAPPrice("IAPID_FULLVERSION") != string.Empty) {
            transform.Find("btn_buy/txt_price").GetComponent<Text>().text = IapManager.instance.GetIAPPrice("IAPID_FULLVERSION");
        }
    }

    /// <summary>
    /// Reacts to any purchased id, not only the full version.
    /// </summary>
    void OnPurchaseSuccess(string iapid) {
        gameObject.SetActive(false);
        AllLockCon.instance.ReFreshLock();
        Destroy(gameObject);
    }

    /// <summary>
    /// Closes on restore success whatever ids are returned, including an empty array.
    /// </summary>
    void OnResoreSuccess(string[] iapIds) {
        Debug.Log("----------------------------RestoreSucceed!!");
        gameObject.SetActive(false);
        AllLockCon.instance.ReFreshLock();
        Destroy(gameObject);
    }

    /// <summary>
    /// Both handlers are removed so PluginManager.Instance no longer calls into this destroyed
    /// panel.
    /// </summary>
    private void OnDestroy() {
        PluginManager.Instance.OnPurchaseSuccessEvent -= OnPurchaseSuccess; 
        PluginManager.Instance.OnRestoreQuerySuccessEvent -= OnResoreSuccess; 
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
}
