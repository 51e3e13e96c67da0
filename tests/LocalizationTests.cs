/*
 * Tests the localization layer: the language screen builds one toggle per LanguageType and a click
 * switches LocalizationMain.CurrentLanguage, dates follow a per-language pattern, and the CSV
 * loaders fill string-array dictionaries keyed by the first column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravetix.Localization;
using UnityEngine;
using Xunit;

public class LocalizationTests : EngineTest
{
    [Fact]
    public void LanguageScreenMakesOneToggleEachAndATapChangesTheLanguage()
    {
        // The language is set before the scene is built because the toggle states checked after
        // one frame depend on it.
        LocalizationMain.CurrentLanguage = LanguageType.Japanese;
        EngineLoop.Build(LanguageScene.Build);
        EngineLoop.RunFrames(1);

        var toggles = UnityEngine.Object.FindObjectOfType<LanguageSelectionToggleGroup>().GetComponentsInChildren<LanguageToggle>();
        Assert.Equal(Enum.GetNames(typeof(LanguageType)), toggles.Select(t => t.LanguageType.ToString()));
        // Japanese is the first LanguageType name, so with it current only the first of the two
        // toggles starts on.
        Assert.Equal(new[] { true, false }, toggles.Select(t => t.Toggle.isOn));

        // The click changes the static language and moves the group's single on state to the
        // English toggle.
        Player.Click("English");
        Assert.Equal(LanguageType.English, LocalizationMain.CurrentLanguage);
        Assert.Equal(new[] { false, true }, toggles.Select(t => t.Toggle.isOn));
    }

    [Fact]
    public void DateFollowsTheLanguagePattern()
    {
        Assert.Equal("2024年5月3日", FormatData.LanguageTypeToDisplayDate(LanguageType.Japanese, 2024, 5, 3));
        Assert.Equal("5/3/2024", FormatData.LanguageTypeToDisplayDate(LanguageType.English, 2024, 5, 3));
    }

    [Fact]
    public void LanguageCsvSkipsTheHeaderTurnsEscapedBreaksAndRejectsARepeatedId()
    {
        // The header row is dropped, the literal backslash-n in a cell becomes a real newline, and
        // a row with an empty id still becomes a key.
        var dictionary = CsvToLanguageDictionary.Create("id,ja,en\na,x\\ny,z\n,blank,row\n");
        Assert.Equal(new[] { "a", "" }, dictionary.Keys);
        Assert.Equal(new[] { "x\ny", "z" }, dictionary["a"]);

        // A second row with id a makes Create throw instead of overwriting the first.
        Assert.Throws<ArgumentException>(() => CsvToLanguageDictionary.Create("id,ja\na,x\na,y\n"));
    }

    [Fact]
    public void FormatCsvFillsTheDictionaryFromTheResourceAndRejectsAKeyItHolds()
    {
        var dictionary = new Dictionary<string, string[]>();
        CsvToFormat.Create(dictionary);
        Assert.DoesNotContain("key", dictionary.Keys);
        Assert.Equal(Enum.GetNames(typeof(LanguageType)).Length, dictionary["date"].Length);

        // Create adds keys rather than replacing them, so a second call on the same filled
        // dictionary throws.
        Assert.Throws<ArgumentException>(() => CsvToFormat.Create(dictionary));
    }
}
