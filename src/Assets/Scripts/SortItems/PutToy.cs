/*
 * Lets the player drag toys between a scrolling tray and shelf slots, and remembers where each toy
 * sits. Start reads toy names from the PlayerPrefsX array "AllToys", builds tray slots, and hooks
 * drag events on the tray icons and shelf slots. It then places toys from the PlayerPrefs keys
 * "Toy{i}_Place" ("ScrollRect" or "Shelves") and "Toy{i}_Index". A toy's position i in AllToys is
 * its Toy id and its key number. Tray slots and shelf children are named by number, and both drop
 * handlers parse the target's name into the saved index. A slot counts as empty when its icon or
 * shelf object is inactive.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.IO.IsolatedStorage;
using System.Text;
using System.IO.Compression;
using UnityEngine.SceneManagement;

public class PutToy : MonoBehaviour {
    public Transform shelves;

    protected Transform itemsParent;
    protected Transform scrollItem;

    private Transform scrollRect;

    public UnityEngine.Events.UnityAction<Transform, int> onClickItem;

    private string[] allToys;
    // Use this for initialization
    void Awake() {

    }

    void Start() {
        // 切换BGM
        AudioPlayer.Instance.PlayBgMusic("bgm_game4");

        // allToys must be loaded before InitItems, which creates slots and sizes the tray from it.
        allToys = PlayerPrefsX.GetStringArray("AllToys");

        scrollRect = transform.Find("ItemView/box1/ScrollRect");
        itemsParent = scrollRect.GetComponent<ScrollRect>().content;
        scrollItem = scrollRect.Find("ItemPrefab");
        scrollItem.gameObject.SetActive(false);

        InitItems();

        foreach (Transform child in shelves) {
            UGUIDrag drag = child.GetComponent<UGUIDrag>();
            drag.OnPrevBeginDragAction += OnPrevBeginDragInShelves;
            drag.OnEndDragAction += OnEndDragInShelves;
        }

        ShowItemInScrollRect();
        ShowItemInShelves();
    }

    // Update is called once per frame
    void Update() {
    }

    void OnDestroy() {
    }

    #region private method
    /// <summary>
    /// Makes clone i of the hidden template for toy i. It stops at the first toy whose sprite fails
    /// to load, so later toys get no slot. Each icon starts hidden with the tray drag handlers
    /// attached, and ShowItemInScrollRect shows the ones holding a toy.
    /// </summary>
    protected void InitItems() {
        GameObject go = null;
        Transform trans = null;
        for (int i = 0; i < allToys.Length; i++) {
            Sprite iconSprite = GetIconSprite(i);
            if (iconSprite != null) {
                go = GameObject.Instantiate(scrollItem.gameObject);
                trans = go.transform;
                trans.SetParent(itemsParent);
                trans.localScale = Vector3.one;
                go.name = i.ToString();
                go.SetActive(true);
                go.GetComponent<RectTransform>().SetLocalPosZ(0f);

                Transform icon = trans.Find("icon");
                icon.GetComponentInChildren<Image>().sprite = iconSprite;
                icon.GetComponentInChildren<Image>().SetNativeSize();
                icon.gameObject.SetActive(false);

                var iconDrag = icon.GetComponent<UGUIDrag>();
                iconDrag.DragValidCheckEvent += DragValidCheck;
                iconDrag.OnPrevBeginDragAction += OnPrevBeginDrag;
                iconDrag.OnEndDragAction += OnEndDrag;

                iconDrag.isDragOriginPoint = true;

                // The drag offset places the grabbed icon left of the pointer: sprites narrower
                // than 100 px use -100, and wider ones use half their width, so 240 px gives -120.
                float x = 0f;
                if (iconSprite.textureRect.width < 100f)
                {
                    x = -100;
                }
                else
                {
                    x = -iconSprite.textureRect.width / 2;
                }
                
                iconDrag.dragOffset = new Vector2(x, 0);
            } else {
                break;
            }
        }

        var layout = itemsParent.GetComponent<GridLayoutGroup>();
        var rect = itemsParent.GetComponent<RectTransform>();
        if (scrollRect.GetComponent<ScrollRect>().horizontal) {
            // The content length counts every allToys entry. For example, 5 toys with cell width
            // 200, spacing 20 and padding 10 on each side give 5 * 220 + 20 = 1120.
            rect.sizeDelta = new Vector2(allToys.Length * (layout.cellSize.x + layout.spacing.x) + layout.padding.left + layout.padding.right, layout.cellSize.y);
        } else if (scrollRect.GetComponent<ScrollRect>().vertical) {
            rect.sizeDelta = new Vector2(layout.cellSize.x, allToys.Length * (layout.cellSize.y + layout.spacing.y) + layout.padding.top + layout.padding.bottom);
        }
        // Pivot and anchors go to left-middle for a horizontal view or top-centre for a vertical
        // one.
        Vector2 pivot = Vector2.zero;
        if (scrollRect.GetComponent<ScrollRect>().horizontal) {
            pivot.x = 0f;
            pivot.y = 0.5f;
        } else if (scrollRect.GetComponent<ScrollRect>().vertical) {
            pivot.x = 0.5f;
            pivot.y = 1;
        }

        rect.pivot = pivot;
        rect.anchorMin = pivot;
        rect.anchorMax = pivot;

        Vector3 v = rect.anchoredPosition3D;
        if (scrollRect.GetComponent<ScrollRect>().horizontal) {
            v.x = scrollRect.GetComponent<RectTransform>().rect.width - rect.rect.width;
        } else if (scrollRect.GetComponent<ScrollRect>().vertical) {
            v.y = scrollRect.GetComponent<RectTransform>().rect.height;
        }
        rect.anchoredPosition = v;

        // This last assignment keeps only v.y, so x ends at 0. For a vertical view, y is the
        // viewport height.
        rect.anchoredPosition = new Vector2(0, v.y);
    }

    protected virtual string GetLevelFolderName() {
        return null;
    }
    protected virtual Sprite GetIconSprite(int idx) {
        Sprite sprite = null;
        string imagePath = "Image/Dollmachine/" + allToys[idx];
        sprite = Resources.Load<Sprite>(imagePath);

        return sprite;
    }
    /// <summary>
    /// With no saved place a toy defaults to "ScrollRect", and with no saved index to slot i, so a
    /// fresh save shows toy i in slot i. A toy 3 saved at index 0 appears in slot "0" with id 3. An
    /// index with no matching slot is skipped.
    /// </summary>
    private void ShowItemInScrollRect () {
        string place = "ScrollRect";
        int idx = -1;
        for (int i = 0; i < allToys.Length; ++i) {
            string key = "Toy" + i;
            place = PlayerPrefs.GetString(key + "_Place", "ScrollRect");
            // 如果一个玩偶的位置是位于排列框，那么就直接显示在排列框的第几个位置
            if (place == "ScrollRect") {
                idx = PlayerPrefs.GetInt(key + "_Index", -1);
                if (idx == -1)
                {
                    idx = i;
                }

                Transform trans = itemsParent.Find(idx.ToString());
                if (trans == null) {
                    continue;
                }
                Image img = trans.Find("icon").GetComponent<Image>();
                img.sprite = Resources.Load<Sprite>("Image/Dollmachine/" + allToys[i]);
                img.SetNativeSize();
                img.gameObject.SetActive(true);
                img.GetComponent<Toy>().id = i;
            }
        }
    }
    /// <summary>
    /// Places only toys saved as "Shelves" with an index of 0 or more. The shelf child named by
    /// that index is activated, and both its own Image and its "icon" child get the sprite. If no
    /// child has that name, Find returns null and the next line throws.
    /// </summary>
    private void ShowItemInShelves() {
        string place = "ScrollRect";
        int idx = -1;
        for (int i = 0; i < allToys.Length; ++i) {
            string key = "Toy" + i;
            place = PlayerPrefs.GetString(key + "_Place", "ScrollRect");
            if (place == "Shelves") {
                idx = PlayerPrefs.GetInt(key + "_Index", -1);
                if (idx >= 0) {
                    Transform trans = shelves.Find(idx.ToString());
                    trans.gameObject.SetActive(true);
                    trans.GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Dollmachine/" + allToys[i]);
                    trans.GetComponent<Image>().SetNativeSize();
                    trans.Find("icon").GetComponent<Image>().sprite = Resources.Load<Sprite>("Image/Dollmachine/" + allToys[i]);
                    trans.Find("icon").GetComponent<Image>().SetNativeSize();
                    trans.GetComponent<Toy>().id = i;
                }
            }
        }
    }
    /// <summary>
    /// Allows a drag only when the pointer moved up this frame and the angle from press to pointer
    /// is between 30 and 150 degrees. Moving straight up gives press minus pointer = (0, -d), Atan2
    /// -90, negated to 90, so it passes. A flat sideways move gives 0 or 180 and fails.
    /// </summary>
    protected bool DragValidCheck(PointerEventData eventData) {
        float angle = -Mathf.Atan2(eventData.pressPosition.y - eventData.position.y, eventData.pressPosition.x - eventData.position.x) * 180.0f / Mathf.PI;
        if (eventData.delta.y > 0.0f && angle > 30 && angle < 150)
            return true;

        return false;
    }

    public void OnPrevBeginDrag(UGUIDrag drag, PointerEventData data) { }
    /// <summary>
    /// Chooses the nearest inactive shelf within 1.5 world units, skipping occupied shelves because
    /// they are active. With no such shelf, the icon just returns to its origin.
    /// </summary>
    public void OnEndDrag(UGUIDrag drag, PointerEventData data) {
        Transform targetTrans = null;
        float minDistance = float.MaxValue;
        foreach (Transform child in shelves) {
            float dis = Vector2.Distance(drag.transform.position, child.position);
            if (dis < 1.5f)
                if (dis < minDistance) {
                    if (!child.gameObject.activeSelf) {
                        targetTrans = child;
                        minDistance = dis;
                    }
                }
        }

        if (targetTrans == null) {
            drag.BackPosition();
        } else {
            targetTrans.gameObject.SetActive(true);
            targetTrans.GetComponent<Image>().sprite = drag.GetComponent<Image>().sprite;
            targetTrans.GetComponent<Image>().SetNativeSize();
            targetTrans.Find("icon").GetComponent<Image>().sprite = drag.GetComponent<Image>().sprite;
            targetTrans.Find("icon").GetComponent<Image>().SetNativeSize();
            targetTrans.GetComponent<Toy>().id = drag.GetComponent<Toy>().id;

            // 记住并保存这次拖动的结果
            string key = "Toy" + drag.GetComponent<Toy>().id;
            // Saving both keys lets the move survive a reload, and int.Parse needs a numeric shelf
            // name.
            PlayerPrefs.SetString(key + "_Place", "Shelves");
            PlayerPrefs.SetInt(key + "_Index", int.Parse(targetTrans.name));

            // 隐藏原来位置的icon
            drag.gameObject.SetActive(false);

            // The icon is hidden before BackPosition, so its tray slot is empty but back in place
            // for a later drop.
            drag.BackPosition();

            AudioPlayer.Instance.PlaySound("put", 1.0f, 0f);
            AudioPlayer.Instance.PlaySound("right2", 1.0f, 0f);
            Vector3 worldPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            UIManager.instance.ShowParticle3D(null, new Vector3(worldPos.x, worldPos.y, 90), "Particle/Prefab/boomstar");
        }
    }

    /// <summary>
    /// The shadow is hidden for the drag, and a successful drop onto the tray turns it back on.
    /// </summary>
    public void OnPrevBeginDragInShelves(UGUIDrag drag, PointerEventData data) {
        drag.transform.Find("shadow").gameObject.SetActive(false);
    }
    /// <summary>
    /// Handles shelf-to-tray moves the same way OnEndDrag does, using the nearest hidden "icon"
    /// child of a tray slot within 1 world unit.
    /// </summary>
    public void OnEndDragInShelves(UGUIDrag drag, PointerEventData data) {
        Transform targetTrans = null;
        float minDistance = float.MaxValue;
        foreach (Transform child in itemsParent) {
            Debug.Log("item: " + child);
            Debug.Log("icon: " + child.Find("icon"));
            float dis = Vector2.Distance(drag.transform.position, child.Find("icon").position);
            if (dis < 1f)
                if (dis < minDistance) {
                    Transform icon = child.Find("icon");
                    if (!icon.gameObject.activeSelf) {
                        targetTrans = icon;
                        minDistance = dis;
                    }
                }
        }

        if (targetTrans == null) {
            drag.BackPosition();
        } else {
            targetTrans.gameObject.SetActive(true);
            targetTrans.GetComponent<Image>().sprite = drag.GetComponent<Image>().sprite;
            targetTrans.GetComponent<Image>().SetNativeSize();
            targetTrans.GetComponent<Toy>().id = drag.GetComponent<Toy>().id;

            // 记住并保存这次拖动的结果
            string key = "Toy" + drag.GetComponent<Toy>().id;
            PlayerPrefs.SetString(key + "_Place", "ScrollRect");
            // The slot's name is the number InitItems gave it, so ShowItemInScrollRect finds the
            // same slot on reload.
            PlayerPrefs.SetInt(key + "_Index", int.Parse(targetTrans.parent.name));

            // 隐藏原来位置的icon
            drag.gameObject.SetActive(false);

            drag.BackPosition();

            drag.transform.Find("shadow").gameObject.SetActive(true);
        }
    }

    #endregion
    public void OnBtnBack(Button button) {
        ADManager.instance.ShowInterstitialVideoAd("detailpage");
        SceneManager.LoadScene("Dollmachine");
    }
}
