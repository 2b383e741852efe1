/*
 * Added to a panel when a reward ad is requested. When either reward event fires it hides the
 * whole AllLockCon object and its own panel, and it unsubscribes on destroy.
 */
using UnityEngine;
using UnityEngine.UI;

public class RewardAD : MonoBehaviour {

    // Use this for initialization
    void Start() {
        PluginManagerAD.Instance.OnAdVideoRewardEvent += SetUnlock;
        PluginManagerAD.Instance.OnAdIntersitialRewardEvent += SetUnlock;
    }

    public void QuitBtnClick(Button button) {
        AudioPlayer.Instance.PlayUIButtonSound();
        Destroy(gameObject);
    }

    public void ADBtnClick(Button button) {
        AudioPlayer.Instance.PlayUIButtonSound();
        ADManager.instance.showRewardAd("free");
        // Hiding rather than destroying keeps the subscription alive until the ad's reward
        // arrives.
        gameObject.SetActive(false);
    }

    public void SetUnlock() {
        AllLockCon.instance.gameObject.SetActive(false);
        gameObject.SetActive(false);
    }

    private void OnDestroy() {
        PluginManagerAD.Instance.OnAdVideoRewardEvent -= SetUnlock;
        PluginManagerAD.Instance.OnAdIntersitialRewardEvent -= SetUnlock;
    }
}
