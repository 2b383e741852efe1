using UnityEngine;
using DG.Tweening;

public class Tipmanager : MonoBehaviour
{
    private static Tipmanager _instance;
    public static Tipmanager instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = new GameObject("Tipmanager");
                _instance = go.AddComponent<Tipmanager>();
                DontDestroyOnLoad(go);
            }
            return _instance;
        }
    }

    // how long a hint stays
    private const float TipTime = 3f;

    // a hand tapping at a world position
    public void ShowClickTip(Vector3 worldPos)
    {
        Transform tip = CreateTip("UIPrefab/ClickTip", null);
        tip.localScale = Vector3.one * 0.01f;
        tip.position = worldPos;
        Tap(tip);
    }

    // a hand tapping at a position, moving with the parent (e.g. a scroll view's content)
    public void ShowClickTipUI(Vector3 pos, Transform parent)
    {
        Transform tip = CreateTip("UIPrefab/ClickTip", parent);
        tip.position = pos;
        Tap(tip);
    }

    // a hand moving from one world position to another, again and again
    public void ShowMoveTip(Vector3 from, Vector3 to)
    {
        Transform tip = CreateTip("UIPrefab/MoveTip", null);
        tip.localScale = Vector3.one * 0.01f;
        tip.position = from;
        tip.DOMove(to, 1f).SetLoops(-1, LoopType.Restart);
    }

    Transform CreateTip(string path, Transform parent)
    {
        GameObject tip = Instantiate(Resources.Load<GameObject>(path));
        tip.name = path.Substring(path.LastIndexOf('/') + 1);
        tip.transform.SetParent(parent, false);
        Destroy(tip, TipTime);
        return tip.transform;
    }

    void Tap(Transform tip)
    {
        tip.Find("hand").DOScale(0.8f, 0.5f).SetLoops(-1, LoopType.Yoyo);
    }
}
