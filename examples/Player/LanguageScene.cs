/*
 * Builds the language selection scene, a canvas with a toggle group that creates toggles from a
 * prefab. Show lists each toggle's language and state, the current language, and a sample date
 * formatted for that language.
 */
using System.Collections.Generic;
using Dravetix.Localization;
using UnityEngine;
using UnityEngine.UI;

/// <summary>The language selection scene, as its scene file holds it.</summary>
public static class LanguageScene
{
    public static void Build()
    {
        // The group receives this prefab by name and creates the toggles from it.
        var togglePrefab = GameObject.CreatePrefab("LanguageToggle", typeof(RectTransform), typeof(LanguageToggle));
        var canvas = new GameObject("Canvas", typeof(RectTransform));
        var group = new GameObject("LanguageToggleGroup", typeof(RectTransform));
        group.transform.SetParent(canvas.transform);
        group.AddComponent<LanguageSelectionToggleGroup>().Set("togglePrefab", togglePrefab);
    }

    public static void Show(List<string> lines)
    {
        // FindObjectOfType needs the toggle group from Build to exist; the toggles are found among
        // its children.
        foreach (var toggle in Object.FindObjectOfType<LanguageSelectionToggleGroup>().GetComponentsInChildren<LanguageToggle>())
        {
            lines.Add("toggle " + toggle.LanguageType + ": " + (toggle.Toggle.isOn ? "on" : "off"));
        }
        // The fixed sample date means that only the language's format changes this line.
        lines.Add("current language: " + LocalizationMain.CurrentLanguage + " (" + FormatData.LanguageTypeToDisplayDate(LocalizationMain.CurrentLanguage, 2024, 5, 3) + ")");
    }
}
