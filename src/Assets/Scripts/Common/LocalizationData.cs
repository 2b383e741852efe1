/*
 * One localized text: its key and its text per language name.
 */
using System.Collections.Generic;

public class LocalizationData
{
    public string key;
    public Dictionary<string, string> data = new Dictionary<string, string>();
}
