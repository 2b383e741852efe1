/*
 * Builds UI from prefabs loaded through Resources: pages stretched over a given parent, the gold
 * counter, the level-up banner, coins, short-lived particles and an input-blocking mask. The gold
 * page and the mask are kept in fields, so repeated calls reuse one object and UnlockScreen can
 * find the mask. The gold text and the choice of car page come from GameData.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIManager : MonoBehaviour
{
    private static UIManager _instance;
    public static UIManager instance
    {
        get
        {
            // The object is created on first access, and DontDestroyOnLoad keeps it across scene
            // loads, so its fields outlive scenes.
            if (_instance == null)
            {
                GameObject go = new GameObject("UIManager");
                _instance = go.AddComponent<UIManager>();
                DontDestroyOnLoad(go);
            }
            return _instance;
        }
    }

    private const float ParticleTime = 2f;

    private Transform goldPage;
    private GameObject screenMask;

    public void ShowGoldPage(Transform parent)
    {
        // Unity's == null is true once the page has been destroyed, for example along with its old
        // scene, and then a new one is built; otherwise the existing page is reused and parent is
        // ignored.
        if (goldPage == null)
        {
            goldPage = ShowPage("UIPrefab/GoldPage", parent);
            goldPage.name = "gold";
        }
        goldPage.Find("txt_gold").GetComponent<Text>().text = GameData.instance.GetGoldNum().ToString();
    }

    public Transform ShowLevelUpInCanvas(Transform parent)
    {
        Transform levelUp = ShowPage("UIPrefab/LevelUp", parent);
        AudioPlayer.Instance.PlaySound("levelup");
        return levelUp;
    }

    public Transform showSingleCoin(Vector3 pos, Transform parent)
    {
        Transform coin = Instantiate(Resources.Load<GameObject>("UIPrefab/Coin")).transform;
        coin.SetParent(parent, false);
        // Only x and y come from pos; z is taken from the parent, which keeps the coin in the
        // parent's plane.
        coin.position = new Vector3(pos.x, pos.y, parent.position.z);
        return coin;
    }

    public void ShowParticle3D(Transform parent, Vector3 pos, string path)
    {
        GameObject particle = Instantiate(Resources.Load<GameObject>(path));
        if (parent != null)
        {
            particle.transform.SetParent(parent, false);
            particle.transform.localPosition = pos;
        }
        else
        {
            particle.transform.position = pos;
        }
        Destroy(particle, ParticleTime);
    }

    // a full-screen mask over everything until UnlockScreen; it goes with the scene
    public void LockScreen()
    {
        if (screenMask == null)
        {
            screenMask = Instantiate(Resources.Load<GameObject>("UIPrefab/ScreenMask"));
            screenMask.name = "ScreenMask";
        }
    }

    public void UnlockScreen()
    {
        if (screenMask != null)
        {
            Destroy(screenMask);
            // Destroy only acts at the end of the frame, so the field is cleared now; otherwise a
            // LockScreen in the same frame would still see the old mask and build none.
            screenMask = null;
        }
    }

    public static void DestroyChildren(Transform parent)
    {
        foreach (Transform child in parent)
        {
            // These destroys also wait for the end of the frame, so the children still count under
            // parent until then.
            Destroy(child.gameObject);
        }
    }

    public void ShowShopPage(Transform parent)
    {
        ShowPage("UIPrefab/ShopPage", parent);
    }

    public void ShowShop1(Transform parent)
    {
        if (GameData.instance.currentIapType == GameData.iapType.green)
        {
            ShowPage("UIPrefab/GreenCarPage", parent);
        }
        else
        {
            // Every purchase type other than green opens the red page.
            ShowPage("UIPrefab/RedCarPage", parent);
        }
    }

    public void ShowShop2(Transform parent)
    {
        ShowPage("UIPrefab/RewardPage", parent);
    }

    public void ShowShop3(Transform parent)
    {
        ShowPage("UIPrefab/ShopPage", parent);
    }

    public ParentalGate ShowParentalGate(Transform parent)
    {
        ParentalGate gate = ShowPage("UIPrefab/ParentalGate", parent).GetComponent<ParentalGate>();
        gate.RefreshText();
        return gate;
    }

    // a page named after its prefab, stretched over its parent, drawn above the parent's other children
    Transform ShowPage(string path, Transform parent)
    {
        Transform page = Instantiate(Resources.Load<GameObject>(path)).transform;
        page.name = path.Substring(path.LastIndexOf('/') + 1);
        page.SetParent(parent, false);
        RectTransform rect = page.GetComponent<RectTransform>();
        rect.anchorMin = Vector2.zero;
        rect.anchorMax = Vector2.one;
        rect.anchoredPosition3D = Vector3.zero;
        rect.offsetMax = Vector2.zero;
        rect.offsetMin = Vector2.zero;
        page.localScale = Vector3.one;
        return page;
    }
}
