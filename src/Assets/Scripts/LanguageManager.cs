using UnityEngine;
using System.Collections.Generic;

// The texts of the game in the player's language, read from that language's file in Resources/Languages:
// one "key=value" a line.
public static class LanguageManager
{
    private static readonly Dictionary<string, string> texts = new Dictionary<string, string>();

    public static void LoadLanguageFile(Language language)
    {
        texts.Clear();
        TextAsset file = Resources.Load<TextAsset>("Languages/" + language);
        foreach (string line in file.text.Split('\n'))
        {
            int split = line.IndexOf('=');
            if (split > 0)
            {
                texts[line.Substring(0, split)] = line.Substring(split + 1).TrimEnd('\r');
            }
        }
    }

    public static string GetText(string key)
    {
        string text;
        return texts.TryGetValue(key, out text) ? text : key;
    }
}
