/*
 * A lock overlay that hides itself once the full version is bought. Clicking it records the item
 * type and this object's name on GameData, then opens one of three shop panels under the Canvas,
 * or a hint, depending on two switch states.
 */
using UnityEngine;
using UnityEngine.UI;

public class LockCon : MonoBehaviour {

    public GameData.iapType currentType;

    void Start() {
        if (IapManager.instance.isBuyItem("IAPID_FULLVERSION")) {
            gameObject.SetActive(false);
        }

        GetComponent<Button>().onClick.AddListener(() => {
            bool payWitchTime = IapManager.instance.SwitchState("pay_estimate");
            bool RevivWithAD = IapManager.instance.SwitchState("incentive_ad_2");
            GameData.instance.currentIapType = currentType;
            GameData.instance.currentLevel = transform.name;
            // Both switches on gives shop 1, only the second gives shop 2, only the first gives
            // shop 3, and neither shows a hint.
            if (payWitchTime && RevivWithAD) {
                UIManager.instance.ShowShop1(GameObject.Find("Canvas").transform);
            }
            else if (!payWitchTime && RevivWithAD) {
                UIManager.instance.ShowShop2(GameObject.Find("Canvas").transform);
            }
            else if (payWitchTime && !RevivWithAD) {
                UIManager.instance.ShowShop3(GameObject.Find("Canvas").transform);
            }
            else if (!payWitchTime && !RevivWithAD) {
                PluginManager.Instance.ShowHint("即将开放，敬请期待");
            }
        });
    }

    public void RefreshLock() {
        if (IapManager.instance.isBuyFullversion()) {
            gameObject.SetActive(false);
        }
    }
}
