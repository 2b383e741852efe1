/*
 * A plain lazily created singleton that passes text, font and language lookups to
 * Localization.Instance and builds one LitJson object with every localized text in the current
 * language.
 */
using UnityEngine;
using LitJson;

public class LanguageManager
{
    private static LanguageManager _instance;
    public static LanguageManager instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new LanguageManager();
            }
            return _instance;
        }
    }

    public string GetTargetStr(string key)
    {
        return Localization.Instance.LocalizedString(key);
    }

    public Font GetFont()
    {
        return Localization.Instance.GetLangeuageFont();
    }

    public string GetLanguageName()
    {
        return Localization.Instance.GetLanguage();
    }

    public bool GetisArabic()
    {
        // Matches the exact name Arabic as Localization returns it.
        return GetLanguageName() == "Arabic";
    }

    // every text in the current language by its key; a key without that language keeps the key, as LocalizedString does
    public JsonData GetUILanguage()
    {
        string language = GetLanguageName();
        JsonData texts = new JsonData();
        foreach (LocalizationData data in Localization.Instance.localizationDatas.Values)
        {
            // If two entries share a key, the later one wins.
            texts[data.key] = data.data.ContainsKey(language) ? data.data[language] : data.key;
        }
        return texts;
    }
}
