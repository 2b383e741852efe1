/*
 * Saves a string array in PlayerPrefs as one |-joined string and splits it back. An element
 * holding | comes back as two, and an unset key gives none.
 */
using UnityEngine;

public static class PlayerPrefsX
{
    private const char Separator = '|';

    public static string[] GetStringArray(string key)
    {
        string value = PlayerPrefs.GetString(key);
        if (value.Length == 0)
        {
            return new string[0];
        }
        return value.Split(Separator);
    }

    public static void SetStringArray(string key, string[] values)
    {
        PlayerPrefs.SetString(key, string.Join(Separator.ToString(), values));
    }
}
