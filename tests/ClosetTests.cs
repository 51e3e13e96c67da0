/*
 * Boots the game against a temporary save folder and drives the closet screen with simulated
 * clicks, checking the listed rows, their owned, worn and price markers, tab filtering with the
 * content height, store purchases that are declined and then paid, and asset bundle downloads. The
 * constructor runs before every test and sets the shared engine state: the data folder, a store
 * that declines payment, and the build index of each of the Player's scenes. OpenCloset writes the
 * save file and must run before the boot that reads it. Rows and Markers read the result back from
 * the UI, and StartAssetServer supplies the download server that only some steps use.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using Dravetix.CommonUtilities;
using Dravetix.Localization;
using SelmeLio;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class ClosetTests : EngineTest
{
    /// <summary>
    /// The temporary folder is also Application.persistentDataPath, so the tests read Inventory.csv
    /// and the AssetBundles folder straight from it.
    /// </summary>
    readonly string dataPath;

    public ClosetTests()
    {
        Application.persistentDataPath = dataPath = TempFolder("closet");
        // Purchases are declined until a test sets this to true, which is why each purchase flow
        // first expects "PaymentDeclined" in the log.
        UnityPurchasing.pays = false;
        // Copies each scene's build into the scene manager's build settings so scenes can be
        // loaded by name.
        foreach (var scene in Player.Scenes) SceneManager.buildSettings[scene.Key] = scene.Value.build;
    }

    /// <summary>Boots as the Player does, with the given save file, and opens the closet once every row exists.</summary>
    ClosetManager OpenCloset(params string[] saved)
    {
        // Each argument becomes one line of the save file, such as "unlockedAlarmVoiceIndex,2".
        // With no arguments the file is written empty, so every test starts from a known save.
        File.WriteAllLines(Path.Combine(dataPath, "Inventory.csv"), saved);
        EngineLoop.Build(Boot.Build);
        Player.Load("Closet");
        // Waits until the rows are being made and the store reports its products as purchasable,
        // with 10 as the limit passed to RunUntil. The assertion fails the test if that point is
        // not reached.
        Assert.True(EngineLoop.RunUntil(() => ClosetManager.singleton.isInstantiatingItem && Purchaser.singleton.isPurchaseable(), 10));
        return ClosetManager.singleton;
    }

    static string[] Rows(ClosetManager closet)
    {
        // Row names come in the order of the Selection components under the content object, so the
        // asserted arrays check order as well as membership.
        return closet.content.GetComponentsInChildren<Selection>().Select(s => s.name).ToArray();
    }

    static string Markers(string row)
    {
        var s = GameObject.Find(row).GetComponent<Selection>();
        // Builds strings such as "owned worn purchased" for the default costume, or "price ¥250"
        // when the Purchased marker is hidden and the row's price shows instead.
        return (s.MessageOwned.gameObject.activeSelf ? "owned " : "") + (s.MessageOnSuit.gameObject.activeSelf ? "worn " : "")
            + (s.Purchased.gameObject.activeSelf ? "purchased" : "price " + s.itemPrice);
    }

    /// <summary>
    /// A name counts as present only when GameObject.Find returns an object for it.
    /// </summary>
    static bool Active(string name) { return GameObject.Find(name) != null; }

    static string Root()
    {
        // Walks up from the test binaries' folder until one holds Game.slnx, the repository root
        // that the asset server's relative folder needs.
        var root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "Game.slnx"))) root = Path.GetDirectoryName(root);
        return root;
    }

    static Process StartAssetServer()
    {
        // The port comes from the URL in the AssetServer text resource, so the game and the server
        // agree on it. Trim drops a trailing newline before the URL is parsed.
        var port = new Uri(Resources.Load<TextAsset>("AssetServer").text.Trim()).Port;
        // Python's http.server serves the stubs/AssetServer folder on loopback only. The working
        // directory is the repository root so that the relative --directory resolves, and the
        // output is redirected so it stays out of the test output.
        var server = Process.Start(new ProcessStartInfo("python3", $"-m http.server {port} --bind 127.0.0.1 --directory stubs/AssetServer")
            { WorkingDirectory = Root(), RedirectStandardError = true, RedirectStandardOutput = true });
        // Polls until a TCP connection is accepted, since the process starts before it listens. A
        // refused connection throws SocketException and counts as not ready yet.
        Assert.True(EngineLoop.RunUntil(() =>
        {
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }, 20));
        return server;
    }

    [Fact]
    public void ClosetOpensWithTheListedItemsAndTheirMarkersAfterARefresh()
    {
        var closet = OpenCloset();
        // After opening, the loading panel must already be hidden.
        Assert.False(closet.loadingPanel.activeSelf);
        // hidden and default non-costume items never, alarm voices up to the unlocked slot 0
        Assert.Equal(new[] { "costume_default", "costume_school", "voiceset_genki", "alarm_voice_0" }, Rows(closet));
        Assert.True(Purchaser.isLoadItemCompleted);

        // The markers are read with the Base panel selected.
        ClosetManager.SetPanel(ClosetManager.PanelSwitch.Base);
        Assert.Equal("owned worn purchased", Markers("costume_default"));
        Assert.Equal("price ¥250", Markers("costume_school"));
        Assert.Equal("price ¥370", Markers("voiceset_genki"));
        Assert.Equal("owned purchased", Markers("alarm_voice_0"));
    }

    [Fact]
    public void TabsShowTheirRowsWithTheContentHeightAndTheTabImages()
    {
        // A tab tapped while the rows are still being created filters the rows made after it too.
        EngineLoop.Build(Boot.Build);
        Player.Load("Closet");
        var closet = ClosetManager.singleton;
        // The tab is tapped before the rows are finished, which is the case the comment above
        // describes.
        Player.Click("OTHER");
        Assert.True(EngineLoop.RunUntil(() => closet.isInstantiatingItem, 10));
        Assert.Equal(new[] { "alarm_voice_0" }, Rows(closet));
        // One row gives 75 + 10 + 10 + 100 + 20 = 215.
        Assert.Equal(215, closet.content.sizeDelta.y);

        // 75 + padding 10 + 10 + (row 100 + spacing 20) per row
        Player.Click("CHARACTER");
        Assert.Equal(new[] { "costume_default", "costume_school", "voiceset_genki" }, Rows(closet));
        // Three rows: 95 + 3 × 120 = 455.
        Assert.Equal(455, closet.content.sizeDelta.y);
        // The tapped tab shows its "_on" sprite, the others "_off", and the frame sprite follows
        // the tapped tab.
        Assert.Equal(new[] { "ALL_off", "CHARACTER_on", "OTHER_off", "frame_CHARACTER" },
            new[] { "ALL", "CHARACTER", "OTHER", "TabFrame" }.Select(n => GameObject.Find(n).GetComponent<Image>().sprite.name));

        Player.Click("OTHER");
        Assert.Equal(new[] { "alarm_voice_0" }, Rows(closet));
        Assert.Equal(215, closet.content.sizeDelta.y);
        Assert.Equal("frame_OTHER", closet.itemList.TabFrame.sprite.name);

        Player.Click("ALL");
        Assert.Equal(4, Rows(closet).Length);
        // Four rows: 95 + 4 × 120 = 575.
        Assert.Equal(575, closet.content.sizeDelta.y);
    }

    [Fact]
    public void BuyingACostumeAndAVoiceSetIsDeclinedByTheStoreThenPaid()
    {
        OpenCloset();
        Player.Click("costume_school");
        Assert.Equal("制服", GameObject.Find("PurchaseConfirmationCostume/Name").GetComponent<Text>().text);
        Assert.Equal("costume_school_picture", GameObject.Find("ModelCostume").GetComponent<Image>().sprite.name);
        Player.Click("PurchaseYes");
        // A declined purchase returns to the Base panel.
        Assert.True(EngineLoop.RunUntil(() => Active("Base"), 10));
        Assert.Contains("Purchase Failed Reason : PaymentDeclined", Logs);

        Player.Click("voiceset_genki");
        Player.Click("VoiceSetYes");
        Assert.True(EngineLoop.RunUntil(() => Active("Base"), 10));
        // After the declined purchase the row still shows its price, so nothing was recorded as
        // owned.
        Assert.Equal("price ¥370", Markers("voiceset_genki"));

        // From here on the store accepts payment.
        UnityPurchasing.pays = true;
        Player.Click("voiceset_genki");
        Player.Click("VoiceSetYes");
        Assert.True(EngineLoop.RunUntil(() => Active("Base"), 10));
        Assert.Equal("owned purchased", Markers("voiceset_genki"));
        // Clicking an owned voice set opens its information panel instead of the purchase
        // confirmation.
        Player.Click("voiceset_genki");
        Assert.Equal(new[] { "元気ボイス", "元気いっぱいに話すボイスセット" },
            new[] { "Name", "Description" }.Select(n => GameObject.Find("VoiceSetInformation/" + n).GetComponent<Text>().text));
        Player.Click("InformationBack");
        Assert.True(Active("Base"));

        Player.Click("costume_school");
        Player.Click("PurchaseYes");
        // A costume bought with payment asks about a download next, and the purchase confirmation
        // is no longer shown.
        Assert.True(EngineLoop.RunUntil(() => Active("DownloadYes"), 10));
        Assert.False(Active("PurchaseYes"));
        Assert.Contains("データをダウンロードしますか？", Logs);

        // With no asset server the download fails and is not recorded.
        Player.Click("DownloadYes");
        Assert.True(EngineLoop.RunUntil(() => Logs.Any(l => l.StartsWith("Download failed")), 20));
        // The failed download leaves no "downloaded," entry in the save file.
        Assert.DoesNotContain("downloaded,", File.ReadAllText(Path.Combine(dataPath, "Inventory.csv")));

        using (var server = StartAssetServer())
        {
            try
            {
                // Calls the confirmation handler directly to retry the download, now that the
                // server is running.
                PurchaseConfirmationCostume.singleton.OnClick_ButtonYes_DataDownloadConfirmation();
                Assert.True(Active("ChangeCostume"));
                // Waits for the speaker's clip to carry this name after the change-costume panel
                // opens.
                Assert.True(EngineLoop.RunUntil(() => Dravetix.ToshibaTTSWrapper.VoiceSpeak.instance.Speaker.clip?.name == "着替えますか？", 20));
                // The save file gains "downloaded,costume_school" once the download completes.
                Assert.True(EngineLoop.RunUntil(() => File.ReadAllText(Path.Combine(dataPath, "Inventory.csv")).Contains("downloaded,costume_school"), 20));
            }
            finally { server.Kill(); }
        }
        // The stored bundle must match the served file byte for byte.
        Assert.Equal(File.ReadAllBytes(Path.Combine(Root(), "stubs/AssetServer/costume_school")), File.ReadAllBytes(Path.Combine(dataPath, "AssetBundles", "costume_school")));
    }

    [Fact]
    public void UnlockingAnAlarmVoiceSlotFromAnotherScreenIsDeclinedThenPaid()
    {
        var closet = OpenCloset();
        // Opens the unlock confirmation for alarm_voice_0 as if arriving from another screen, and
        // the frame run after it lets the panel fill in its texts.
        ClosetScene.Teleport("alarm_voice_0");
        EngineLoop.RunFrames(1);
        Assert.Equal(new[] { "おはようボイス", "¥120", "アラームのボイス枠を1つ増やします" },
            new[] { "Name", "Price", "Description" }.Select(n => GameObject.Find("PurchaseConfirmationUnlockAlarmVoiceSlot/" + n).GetComponent<Text>().text));
        Player.Click("UnlockYes");
        Assert.True(EngineLoop.RunUntil(() => Active("Base"), 10));
        Assert.Contains("Purchase Failed Reason : PaymentDeclined", Logs);

        UnityPurchasing.pays = true;
        ClosetScene.Teleport("alarm_voice_0");
        EngineLoop.RunFrames(1);
        Player.Click("UnlockYes");
        Assert.True(EngineLoop.RunUntil(() => Active("Base"), 10));
        // Paying raises the unlocked slot index from 0 to 1, and a row for the new slot is
        // appended at the end.
        Assert.Equal(1, SaveData.Inventory.unlockedAlarmVoiceIndex);
        Assert.Equal("alarm_voice_1", Rows(closet).Last());
        Assert.Equal("owned purchased", Markers("alarm_voice_1"));
    }

    [Fact]
    public void HeaderBackGoesToThePreviousSceneAndTheArrowsLogTheirLine()
    {
        EngineLoop.Build(Boot.Build);
        Player.Load("Language");
        // Language is loaded first so that the closet has a previous scene for Back to return to.
        Player.Load("Closet");
        Player.Click("ArrowRight");
        Assert.Contains(Logs, l => l.StartsWith("今はキャラが１体しかない"));

        Player.Click("Back");
        // Runs two frames before checking that the Language scene has replaced the closet.
        EngineLoop.RunFrames(2);
        Assert.Equal("Language", SceneManager.GetActiveScene().name);
        Assert.NotNull(UnityEngine.Object.FindObjectOfType<LanguageSelectionToggleGroup>());
        Assert.Null(UnityEngine.Object.FindObjectOfType<ClosetManager>());
    }

    [Fact]
    public void SavedUnlockedSlotsAndABoughtWornCostumeAreListedAndMarked()
    {
        // The saved index 2 unlocks slots 0 to 2, and costume_school is saved as purchased.
        var closet = OpenCloset("unlockedAlarmVoiceIndex,2", "purchased,costume_school");
        Assert.Equal(new[] { "alarm_voice_0", "alarm_voice_1", "alarm_voice_2" }, Rows(closet).Where(r => r.StartsWith("alarm")));

        ClosetManager.SetPanel(ClosetManager.PanelSwitch.Base);
        Assert.Equal("owned purchased", Markers("costume_school"));
        Assert.Equal("owned worn purchased", Markers("costume_default"));

        // a bought costume opens the change panel; wearing it moves the worn marker
        Player.Click("costume_school");
        Assert.True(Active("ChangeCostume"));
        Player.Click("ChangeYes");
        Assert.Equal("worn purchased", Markers("costume_school"));
        Assert.Equal("owned purchased", Markers("costume_default"));
        // Changing costume leaves the three alarm rows in place.
        Assert.Equal(3, Rows(closet).Count(r => r.StartsWith("alarm")));
    }

    [Fact]
    public void AFailedDownloadCallsBackFalseAndStoresNothing()
    {
        EngineLoop.Build(Boot.Build);
        bool? result = null;
        // costume_missing is served nowhere, so the callback must receive false and no file may be
        // written.
        DownloadManager.instance.DownloadAssetBundle("costume_missing", ok => result = ok);
        Assert.True(EngineLoop.RunUntil(() => result != null, 20));
        Assert.False(result);
        Assert.False(File.Exists(Path.Combine(dataPath, "AssetBundles", "costume_missing")));
    }
}
