// Stand-in for the analytics SDK's AnalyAdapter: rateus opens the store's rating page.
using UnityEngine;

public class AnalyAdapter
{
    static readonly AnalyAdapter adapter = new AnalyAdapter();

    public static AnalyAdapter getInstance()
    {
        return adapter;
    }

    public void rateus()
    {
        Application.OpenURL("market://details?id=" + Application.identifier);
    }
}
