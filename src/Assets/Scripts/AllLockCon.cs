/*
 * Walks its direct children to refresh lock overlays; the static instance points at whichever
 * object awoke last.
 */
using UnityEngine;
using UnityEngine.UI;

public class AllLockCon : MonoBehaviour {

    public static AllLockCon instance;

    private void Awake() {
        instance = this;
    }

    public void ReFreshLock() {
        foreach (Transform a in transform) {
            // The child named evalute is hidden once PlayerPrefs holds 1 for isEvalute; every
            // other child must carry a LockCon.
            if (a.name == "evalute") {
                if (PlayerPrefs.GetInt("isEvalute") == 1) {
                    a.gameObject.SetActive(false);
                }
            }
            else {
                a.GetComponent<LockCon>().RefreshLock();
            }
        }
    }
}
