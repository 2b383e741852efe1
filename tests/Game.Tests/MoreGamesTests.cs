/*
 * Starts the player with http_proxy pointing either at a local server that serves the "www" folder
 * or at a port where nothing listens. The cases then check the more-games list, the saved
 * "MoreVersion" and the images written under persistentDataPath/MoreImage. After the first start
 * downloads, a second start with the same version reuses the files and shows the downloaded entry
 * after the shipped ones.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// More games: the list and its pictures come from the server replacement through http_proxy, are kept with
// their version and show on the next start; without the server the shipped list shows.
public class MoreGamesTests
{
    const string More = "Canvas/moreController/";

    /// <summary>
    /// Looks paths up under the Canvas object; the "Canvas/" prefix is cut off because
    /// Transform.Find takes a path relative to the Canvas.
    /// </summary>
    static Transform Find(string path)
    {
        return GameObject.Find("Canvas").transform.Find(path.Substring("Canvas/".Length));
    }

    static string[] Cells()
    {
        return Find(More + "more/Rect/Content_h").Cast<Transform>().Select(t => t.name).ToArray();
    }

    static void StartWithProxy(int port, bool restart)
    {
        // The previous proxy is restored once the boot has waited through Start and one more
        // second, so that later cases start without it.
        string proxy = Environment.GetEnvironmentVariable("http_proxy");
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
        try
        {
            if (restart) Play.Restart();
            else Play.Start();
            Assert.True(Play.Until("Start", 20));
            Play.Run("wait 1");
        }
        finally
        {
            Environment.SetEnvironmentVariable("http_proxy", proxy);
        }
    }

    [Fact]
    public void WithTheServerTheListIsKeptAndTheNextStartShowsIt()
    {
        // Port 0 makes the system choose a free port, which is read back from the listener's
        // endpoint.
        TcpListener server = MoreGamesServer.Server.Start(Path.Combine(AppContext.BaseDirectory, "www"), 0);
        int port = ((IPEndPoint)server.LocalEndpoint).Port;
        try
        {
            StartWithProxy(port, false);
            Assert.Contains("DownLoadFinfished", Play.Output);
            Assert.Equal(new[] { "animalpuzzle", "kidsmath" }, Cells());
            Assert.Equal("2", PlayerPrefs.GetString("MoreVersion"));
            string logo = Application.persistentDataPath + "/MoreImage/logo/colorcar.png";
            Assert.True(File.Exists(logo) && File.Exists(Application.persistentDataPath + "/MoreImage/bg/colorcar.png"));
            DateTime written = File.GetLastWriteTimeUtc(logo);

            StartWithProxy(port, true);
            // The second start prints no download message and leaves the logo's write time
            // unchanged, so the kept files for version "2" are reused.
            Assert.DoesNotContain("DownLoadFinfished", Play.Output);
            Assert.Equal(written, File.GetLastWriteTimeUtc(logo));
            Assert.Equal(new[] { "animalpuzzle", "kidsmath", "colorcar" }, Cells());
            Assert.Equal("Color Car", Find(More + "more/Rect/Content_h/colorcar/txt_info").GetComponent<Text>().text);
            Play.Run("tap " + More + "btn_more\nwait 0.5\ntap " + More + "more/Rect/Content_h/colorcar/btn_more\ntap " + More + "more/btn_quit");
            Assert.Contains("url: https://play.google.com/store/apps/details?id=com.example.colorcar", Play.Output);
            Assert.False(Find(More + "more").gameObject.activeSelf);
        }
        finally
        {
            server.Stop();
        }
    }

    [Fact]
    public void WithoutTheServerTheShippedListShowsAndTheButtonTurnsThroughItsIcons()
    {
        // The port is bound and released at once, so nothing listens there and every request
        // through the proxy fails.
        TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
        closed.Start();
        int port = ((IPEndPoint)closed.LocalEndpoint).Port;
        closed.Stop();
        StartWithProxy(port, false);
        Assert.Equal("", PlayerPrefs.GetString("MoreVersion"));
        Assert.Equal(new[] { "animalpuzzle", "kidsmath" }, Cells());
        Assert.Equal("space", Find(More + "btn_more").GetComponent<Image>().sprite.name);
        // After three seconds the button's icon has turned from "space" to "kidsmath", the second
        // shipped entry.
        Play.Run("wait 3");
        Assert.Equal("kidsmath", Find(More + "btn_more").GetComponent<Image>().sprite.name);
        Play.Run("tap " + More + "btn_more");
        Assert.True(Find(More + "more").gameObject.activeSelf);
    }
}
