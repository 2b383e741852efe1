/*
 * Builds a scrolling panel of game cells from a JSON array and cycles their icons on the panel's
 * open button. Start picks the JSON source. It reads the saved file in persistent data when
 * moreInfo reports a finished update or when that file already exists, and otherwise uses a
 * bundled text resource. It then lays the content out for landscape or portrait, and fills one
 * prefab cell per entry with images, localized text and a link button. The icon sprites collected
 * there drive Update, which swaps the button image every three seconds with a flip tween. Start
 * reads moreInfo.instance, so that object must already be assigned.
 */
using System.Collections.Generic;
using System.IO;
using DG.Tweening;
using LitJson;
using UnityEngine;
using UnityEngine.UI;

public class moreController : MonoBehaviour
{
    /// <summary>
    /// Raw JSON text that Start parses; it comes from the saved file or the bundled resource.
    /// </summary>
    private string jsonStr;
    /// <summary>
    /// The content object (landscape or portrait) that receives the cells and is given to the
    /// ScrollRect.
    /// </summary>
    private Transform currentContent;
    private string PrefabPath = "MoreImage/Prefab/cell";
    private string AppStoreURL = "https://itunes.apple.com/cn/app/id";
    private string GooglePlayURL = "https://play.google.com/store/apps/details?id=";
    private string bgPath = "MoreImage/bg/";
    private string logoPath = "MoreImage/logo/";
    /// <summary>
    /// Static and overwritten in Start, so this initial value is never used for reading.
    /// </summary>
    private static string localTxTpath = "/more.txt";
    private string saveiconBgPath = "/MoreImage/iconbg/";
    /// <summary>
    /// Set only when the JSON came from the saved file; it makes the cell loop load images from
    /// persistent data instead of Resources.
    /// </summary>
    bool isloaded;
    /// <summary>
    /// Icon sprites in JSON order, cycled by Update on the open button.
    /// </summary>
    List<Sprite> allSprite = new List<Sprite>();
    /// <summary>
    /// Seconds accumulated since the last icon swap.
    /// </summary>
    private float timer;
    /// <summary>
    /// Index into allSprite of the icon currently shown on the open button.
    /// </summary>
    int currentBgNum;
    public bool isConfirm;
    /// <summary>
    /// Address that OnParentAgree opens once the parental gate is passed.
    /// </summary>
    string moreUrl;
    protected ParentalGate parentalGate = null;

    // Use this for initialization
    void Start()
    {
        // Must match the file name that moreInfo writes, or the saved-file branches read a
        // different file.
        localTxTpath = "/more_googleplay.txt";
        // Placeholder image on the open button until Update starts cycling icons.
        transform.Find("btn_more").GetComponent<Image>().sprite = Resources.Load<Sprite>("MoreImage/logo/space");
        transform.Find("bg").gameObject.SetActive(true);
        // A finished update means moreInfo has just written the file, so it is opened without an
        // existence check.
        if (moreInfo.instance.isFinishUpdate == true)
        {
            StreamReader sr = null;
            FileInfo t = new FileInfo(Application.persistentDataPath + localTxTpath);
            sr = t.OpenText();
            jsonStr = sr.ReadToEnd();
            sr.Close();
            sr.Dispose();
            isloaded = true;
        }
        else if (File.Exists(Application.persistentDataPath + localTxTpath))
        {
            StreamReader sr = null;
            FileInfo t = new FileInfo(Application.persistentDataPath + localTxTpath);
            sr = t.OpenText();
            jsonStr = sr.ReadToEnd();
            sr.Close();
            sr.Dispose();
            isloaded = true;

            Debug.Log(jsonStr);
        }
        else
        {
            // Bundled fallback; isloaded stays false, so images are also taken from Resources.
            TextAsset ta = Resources.Load<TextAsset>("MoreImage/more_googleplay");
            jsonStr = ta.text;
            Debug.Log(jsonStr);
        }

        // The top-level JSON must be an array, because Count and the column math treat each
        // element as one cell.
        JsonData jsonData = JsonMapper.ToObject(jsonStr);
        int count = jsonData.Count;
        if(Screen.width > Screen.height)
        {
            currentContent = transform.Find("more/Rect/Content_h").transform;
            // Cells sit two per column, so this is count/2 rounded up; 5 entries give 3 columns.
            int column = count % 2 == 1 ? count / 2 + 1 : count / 2;

            // Each column is 480 units wide plus 200 of padding, so 3 columns give width 1640 and
            // x offset 820 (half the width).
            currentContent.GetComponent<RectTransform>().sizeDelta = new Vector2(480 * column + 200, 819);
            currentContent.GetComponent<RectTransform>().anchoredPosition = new Vector2((480 * column + 200) / 2, 0);

            transform.Find("more/Rect").GetComponent<ScrollRect>().horizontal = true;
            transform.Find("btn_more").transform.localScale = Vector3.one;
            transform.Find("more/btn_quit").transform.localScale = Vector3.one;
            transform.Find("bg").transform.localScale = Vector3.one;
        }
        else
        {
            currentContent = transform.Find("more/Rect/Content_v").transform;
            int column = count % 2 == 1 ? count / 2 + 1 : count / 2;

            // Portrait stacks rows of 400 units plus 200 of padding, so 3 rows give height 1400
            // and y offset -700.
            currentContent.GetComponent<RectTransform>().sizeDelta = new Vector2(984, 400 * column + 200);
            currentContent.GetComponent<RectTransform>().anchoredPosition = new Vector2(25, -(400 * column + 200) / 2);

            transform.Find("more/Rect").GetComponent<ScrollRect>().vertical = true;
            // Portrait screens enlarge the open button, quit button and background by 1.4.
            transform.Find("btn_more").transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
            transform.Find("more/btn_quit").transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
            transform.Find("bg").transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
        }
        // Set after the branch so the ScrollRect scrolls whichever content object was chosen.
        transform.Find("more/Rect").GetComponent<ScrollRect>().content = currentContent.GetComponent<RectTransform>();

        Font l_font;
        // Both Chinese variants share one font; every other language uses the English font.
        if (LanguageManager.instance.GetLanguageName() == "ChineseSimplified" || LanguageManager.instance.GetLanguageName() == "ChineseTraditional")
        {
            l_font = Resources.Load("Font/ChineseSimplified") as Font;
        }
        else
        {
            l_font = Resources.Load("Font/English") as Font;
        }

        for (int i = 0; i < jsonData.Count; i++)
        {
            GameObject obj = Resources.Load(PrefabPath) as GameObject;
            obj = Instantiate(obj);
            obj.transform.SetParent(currentContent);
            // SetParent keeps world scale by default, so the local scale is reset to 1 under the
            // content.
            obj.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);

            if (!isloaded)
            {
                // Bundled sprites are looked up by the entry's mainID under the bg and logo
                // resource folders.
                obj.transform.Find("bg_game").GetComponent<Image>().sprite = Resources.Load<Sprite>(bgPath + jsonData[i]["mainID"].ToString());
                obj.transform.Find("bg_icon").GetComponent<Image>().sprite = Resources.Load<Sprite>(logoPath + jsonData[i]["mainID"].ToString());
            }
            else
            {
                // Saved images are read from persistent data as MoreImage/bg/<mainID>.png and
                // MoreImage/logo/<mainID>.png.
                obj.transform.Find("bg_game").GetComponent<Image>().sprite = LoadBgFromLocal(jsonData[i]["mainID"].ToString());
                obj.transform.Find("bg_icon").GetComponent<Image>().sprite = LoadLogoFromLocal(jsonData[i]["mainID"].ToString());
            }
            allSprite.Add(obj.transform.Find("bg_icon").GetComponent<Image>().sprite);
            obj.transform.Find("bg_download/txt_download").GetComponent<Text>().font = l_font;
            obj.transform.Find("txt_info").GetComponent<Text>().font = l_font;
            // The cell object is named by its mainID.
            obj.name = jsonData[i]["mainID"].ToString();
            if (LanguageManager.instance.GetLanguageName() == "ChineseSimplified" || LanguageManager.instance.GetLanguageName() == "ChineseTraditional")
            {
                obj.transform.Find("txt_info").GetComponent<Text>().text = jsonData[i]["ChineseInfo"].ToString();
                obj.transform.Find("bg_download/txt_download").GetComponent<Text>().text = "下载";
            }
            else
            {
                obj.transform.Find("txt_info").GetComponent<Text>().text = jsonData[i]["EnglishInfo"].ToString();
                obj.transform.Find("bg_download/txt_download").GetComponent<Text>().text = "Download";
            }
            // Copied into a variable declared inside the loop so each click handler captures its
            // own entry's id rather than the shared loop counter.
            string tempId = jsonData[i]["DownLoadPath"].ToString();
            obj.transform.Find("btn_more").GetComponent<Button>().onClick.AddListener(() => {
                Application.OpenURL(GooglePlayURL + tempId);
            });
        }
        // The open button shows the "more" panel; the quit button hides it again through backMore.
        transform.Find("btn_more").GetComponent<Button>().onClick.AddListener(() => {
            AudioPlayer.Instance.PlayUIButtonSound();
            transform.Find("more").gameObject.SetActive(true);
        });

        transform.Find("more/btn_quit").GetComponent<Button>().onClick.AddListener(() => {
            AudioPlayer.Instance.PlayUIButtonSound();
            backMore();
        });
    }

    // Update is called once per frame
    void Update()
    {
        // Waits three seconds of frame time before each icon swap.
        if (timer < 3)
        {
            timer += Time.deltaTime;
        }
        else
        {
            timer = 0;
            // Wraps to the first icon after the last one; with 4 icons the index goes 1, 2, 3, 0,
            // and so on.
            if (currentBgNum == allSprite.Count - 1)
            {
                currentBgNum = 0;
            }
            else
            {
                currentBgNum++;
            }
            transform.Find("btn_more").GetComponent<Image>().sprite = allSprite[currentBgNum];
            // Turns the button edge-on (90° about Y) and then tweens it back to face-on over half
            // a second, so the new icon appears to flip in.
            transform.Find("btn_more").GetComponent<RectTransform>().rotation = Quaternion.Euler(0, 90, 0);
            transform.Find("btn_more").GetComponent<RectTransform>().DORotateQuaternion(Quaternion.Euler(0, 0, 0), 0.5f);
        }
    }

    /// <summary>
    /// Hides the panel without removing its cells, so opening it again shows the same content.
    /// </summary>
    void backMore()
    {
        transform.Find("more").gameObject.SetActive(false);
    }

    /// <summary>
    /// Reads the whole PNG into memory, and the file must exist because FileMode.Open throws when
    /// it does not. The 434x240 texture size is only a starting size, since LoadImage resizes the
    /// texture to the image's own dimensions. The sprite therefore covers the full loaded image and
    /// has a centered pivot.
    /// </summary>
    Sprite LoadBgFromLocal(string texName)
    {
        string imagePath = Application.persistentDataPath + "/" + bgPath + texName + ".png";
        FileStream fileStream = new FileStream(imagePath, System.IO.FileMode.Open, FileAccess.Read);
        fileStream.Seek(0, SeekOrigin.Begin);
        byte[] bytes = new byte[fileStream.Length];
        fileStream.Read(bytes, 0, (int)fileStream.Length);
        fileStream.Close();
        fileStream.Dispose();
        fileStream = null;

        int width = 434, height = 240;
        Texture2D texture2D = new Texture2D(width, height, TextureFormat.RGBA32, false);
        texture2D.LoadImage(bytes);
        return Sprite.Create(texture2D, new Rect(0, 0, texture2D.width, texture2D.height), new Vector2(0.5f, 0.5f));
    }

    /// <summary>
    /// Same steps as LoadBgFromLocal, but reads from the logo folder and starts with a 108x108
    /// texture that LoadImage resizes.
    /// </summary>
    Sprite LoadLogoFromLocal(string texName)
    {
        string imagePath = Application.persistentDataPath + "/" + logoPath + texName + ".png";
        FileStream fileStream = new FileStream(imagePath, System.IO.FileMode.Open, FileAccess.Read);
        fileStream.Seek(0, SeekOrigin.Begin);
        byte[] bytes = new byte[fileStream.Length];
        fileStream.Read(bytes, 0, (int)fileStream.Length);
        fileStream.Close();
        fileStream.Dispose();
        fileStream = null;

        int width = 108, height = 108;
        Texture2D texture2D = new Texture2D(width, height, TextureFormat.RGBA32, false);
        texture2D.LoadImage(bytes);
        return Sprite.Create(texture2D, new Rect(0, 0, texture2D.width, texture2D.height), new Vector2(0.5f, 0.5f));
    }

    /// <summary>
    /// Loads a sprite from a full file path given by the caller, with the same read and resize
    /// steps as the two loaders above.
    /// </summary>
    Sprite loadImage(string imagePath)
    {
        FileStream fileStream = new FileStream(imagePath, System.IO.FileMode.Open, FileAccess.Read);
        fileStream.Seek(0, SeekOrigin.Begin);
        byte[] bytes = new byte[fileStream.Length];
        fileStream.Read(bytes, 0, (int)fileStream.Length);
        fileStream.Close();
        fileStream.Dispose();
        fileStream = null;

        int width = 108, height = 108;
        Texture2D texture2D = new Texture2D(width, height, TextureFormat.RGBA32, false);
        texture2D.LoadImage(bytes);
        return Sprite.Create(texture2D, new Rect(0, 0, texture2D.width, texture2D.height), new Vector2(0.5f, 0.5f));
    }


    /// <summary>
    /// Opens moreUrl, then detaches both handlers so neither fires again before the gate object is
    /// destroyed.
    /// </summary>
    private void OnParentAgree()
    {
        OpenWebPage.instance.OpenPage(moreUrl);
        parentalGate.onParentAgree -= OnParentAgree;
        parentalGate.onParentNotAgree -= OnParentNotAgree;
        Destroy(parentalGate.gameObject);
    }

    /// <summary>
    /// Refusal opens nothing; it only detaches both handlers and destroys the gate.
    /// </summary>
    private void OnParentNotAgree()
    {
        parentalGate.onParentAgree -= OnParentAgree;
        parentalGate.onParentNotAgree -= OnParentNotAgree;
        Destroy(parentalGate.gameObject);
    }
}
