/*
 * Downloads the game list and, when its version differs from the one stored in PlayerPrefs,
 * downloads each entry's logo and background PNG into persistent data. Awake publishes the
 * instance that moreController reads. Start creates the save folders, fixes the platform-specific
 * request and remote folders, and launches GetMoreInfo. The per-image coroutines share three
 * counters. Only when every image has arrived with its full length does the last background
 * coroutine save the version and the JSON and set isFinishUpdate. An unchanged version sets the
 * flag at once without any downloads.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using LitJson;
using UnityEngine;
using UnityEngine.UI;

public class moreInfo : MonoBehaviour
{
    public static moreInfo instance;

    /// <summary>
    /// Overwritten in Start with the name moreController also reads.
    /// </summary>
    private static string localTxTpath = "/more.txt";
    private string logopath = "/MoreImage/logo";
    private string bgpath = "/MoreImage/bg";
    private static string savelogoPath = "/MoreImage/logo";
    private static string savebgPath = "/MoreImage/bg";
    private string txtUrl = "http://moregames.example/MoreGame/test2.php?platform=";
    
    private static string TexUrl = "http://moregames.example/MoreGame";

    /// <summary>
    /// Raw response body, written to the local file once every image has been saved.
    /// </summary>
    private string jsonStr = string.Empty;
    private string VersionStr = string.Empty;
    /// <summary>
    /// True when the version is unchanged or every download has finished; moreController checks it
    /// in its Start.
    /// </summary>
    public bool isFinishUpdate;
    /// <summary>
    /// Entry count of the downloaded list; both image counters must reach it for the update to
    /// count as finished.
    /// </summary>
    private int totalTexNum;
    private int bgTexNum;
    private int logoTexNum;

    void Awake()
    {
        instance = this;
    }
    
    // Use this for initialization
    void Start()
    {
        // The save folders must exist before File.WriteAllBytes writes into them.
        if (!Directory.Exists(Application.persistentDataPath + savelogoPath))
        {
            Directory.CreateDirectory(Application.persistentDataPath + savelogoPath);
        }

        if (!Directory.Exists(Application.persistentDataPath + savebgPath))
        {
            Directory.CreateDirectory(Application.persistentDataPath + savebgPath);
        }
        
        txtUrl = "http://moregames.example/MoreGame/test2.php?platform=googleplay";
        // Only the remote folders get the suffix; images are still saved under the unsuffixed
        // local folders that moreController reads.
        logopath = logopath + "_googleplay";
        bgpath = bgpath + "_googleplay";
        localTxTpath = "/more_googleplay.txt";

        StartCoroutine(GetMoreInfo());
    }

    IEnumerator GetMoreInfo()
    {
        WWW www = new WWW(txtUrl);
        Debug.Log(txtUrl);
        yield return www;
        if (www.isDone)
        {
            byte[] responseBytes = www.bytes;
            jsonStr = Encoding.UTF8.GetString(responseBytes);
            Debug.Log(jsonStr);
            // On error nothing is saved and isFinishUpdate stays false, so moreController falls
            // back to an existing file or the bundled copy.
            if (www.error != null && www.error.Length > 0)
            {
                Debug.Log(www.error);
                yield break;
            }

            // Only bodies starting with an object or array bracket are parsed.
            if (jsonStr[0] != '{' && jsonStr[0] != '[')
            {
                yield break;
            }

            JsonData jsonData = JsonMapper.ToObject(jsonStr.Trim());
            totalTexNum = jsonData.Count;
            // The version is read from the first entry only.
            VersionStr = jsonData[0]["Version"].ToString();
            if (VersionStr != PlayerPrefs.GetString("MoreVersion"))
            {
                for (int i = 0; i < jsonData.Count; i++)
                {
                    // Two coroutines per entry run at the same time, so 5 entries start 10
                    // downloads.
                    StartCoroutine(SaveLogotoLocalPath(jsonData[i]["mainID"].ToString()));
                    StartCoroutine(SaveBgtoLocalPath(jsonData[i]["mainID"].ToString()));
                }
            }
            else
            {
                isFinishUpdate = true;
            }
        }
    }

    IEnumerator SaveLogotoLocalPath(string texname)
    {
        WWW www = new WWW(TexUrl + logopath + "/" + texname + ".png");
        yield return www;
        if (www.isDone)
        {
            if (www.error != null && www.error.Length > 0)
            {
                yield break;
            }
            // An image is saved and counted only when its body length equals the Content-Length
            // header. A short or failed download leaves its counter below the total, so the
            // version is not stored and the next launch downloads again.
            if (www.responseHeaders["CONTENT-LENGTH"] == www.bytes.Length.ToString())
            {
                string path = Application.persistentDataPath + savelogoPath + "/" + texname + ".png";
                File.WriteAllBytes(path, www.bytes);
                logoTexNum++;
            }
        }
    }

    IEnumerator SaveBgtoLocalPath(string texname)
    {
        WWW www = new WWW(TexUrl + bgpath + "/" + texname + ".png");
        yield return www;
        if (www.isDone)
        {
            if (www.error != null && www.error.Length > 0)
            {
                yield break;
            }
            if (www.responseHeaders["CONTENT-LENGTH"] == www.bytes.Length.ToString())
            {
                string path = Application.persistentDataPath + savebgPath + "/" + texname + ".png";
                File.WriteAllBytes(path, www.bytes);
                bgTexNum++;
                // The background coroutine that brings bgTexNum to the total waits one frame at a
                // time until the logo count catches up. For example, with 5 entries it waits while
                // logos stand at 4.
                while (bgTexNum == totalTexNum && logoTexNum < totalTexNum)
                {
                    yield return null;
                }
                // Completion needs both counts at the total before the flag is set, the version is
                // stored and the list file is written.
                if (bgTexNum == logoTexNum && bgTexNum == totalTexNum)
                {
                    Debug.Log("DownLoadFinfished------------");
                    isFinishUpdate = true;
                    PlayerPrefs.SetString("MoreVersion", VersionStr);
                    StreamWriter sw;
                    // CreateText replaces any earlier list file.
                    FileInfo t = new FileInfo(Application.persistentDataPath + localTxTpath);
                    sw = t.CreateText();
                    sw.Write(jsonStr);
                    sw.Close();
                    sw.Dispose();
                }
            }
        }
    }

}
