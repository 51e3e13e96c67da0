/*
 * Builds the closet shop UI in code. It creates a canvas, a Closet object that carries
 * ClosetManager and the panel scripts, and header buttons. It then adds a base panel with three
 * tabs and a vertical scroll list of rows built from a row prefab. Each confirmation or
 * information panel is a hidden child of the canvas. The fields of each panel are wired into
 * ClosetManager or into the panel script, and fields without a public setter are filled by name
 * through Set. Teleport opens an item from another screen. Show writes a text summary of whichever
 * panels are active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelmeLio;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>The closet shop scene, as its scene file holds it.</summary>
public static class ClosetScene
{
    /// <summary>
    /// Creates the whole hierarchy, then assigns every manager and panel field. The later panels
    /// are stored on the manager so ClosetManager can switch between them.
    /// </summary>
    public static void Build()
    {
        var canvas = Node("Canvas", null);
        var closet = Node("Closet", canvas.transform);
        var manager = closet.AddComponent<ClosetManager>();
        var itemList = closet.AddComponent<Closet_ItemList>();
        var costume = closet.AddComponent<PurchaseConfirmationCostume>();
        var voiceSet = closet.AddComponent<PurchaseConfirmationVoiceSet>();
        var information = closet.AddComponent<VoiceSetInformation>();
        var change = closet.AddComponent<ChangeCostume>();
        // The manager needs the canvas as a RectTransform; Node always adds one, so this cast
        // holds.
        manager.canvas = (RectTransform)canvas.transform;
        manager.itemList = itemList;
        manager.purchaseConfirmationCostume = costume;
        manager.purchaseConfirmationVoiceSet = voiceSet;
        manager.voiceSetInformation = information;

        var header = Node("Header", canvas.transform);
        // Only the back button's Image is kept on the manager; the arrow buttons are just wired to
        // their handlers.
        manager.backButton = Button("Back", header, manager.OnClick_HeaderBack).GetComponent<Image>();
        Button("ArrowLeft", header, manager.OnClick_TabArrowLeft);
        Button("ArrowRight", header, manager.OnClick_TabArrowRight);

        // Base: the tabs and the scrolled list
        var panel = manager.closetBase = Node("Base", canvas.transform);
        // The shared tab frame image; each tab carries the sprite that this frame should show for
        // it.
        var frame = Node("TabFrame", panel.transform, typeof(Image)).GetComponent<Image>();
        // The array order sets each tab's SelectionTab value through its index: ALL is 0,
        // CHARACTER is 1, OTHER is 2. Reordering the entries changes which list each tab selects.
        var tabs = new (string name, UnityAction onClick)[] { ("ALL", manager.OnClick_Tab1), ("CHARACTER", manager.OnClick_Tab2), ("OTHER", manager.OnClick_Tab3) }
            .Select((tab, i) =>
            {
                var button = Button(tab.name, panel, tab.onClick);
                // Sprites are named after the tab, so the ALL tab gets ALL_on, ALL_off and
                // frame_ALL. Show prints these names.
                return button.AddComponent<Closet_ItemListTab>().Set("tabText", button.GetComponent<Image>())
                    .Set("ON", new Sprite(tab.name + "_on")).Set("OFF", new Sprite(tab.name + "_off")).Set("frame", new Sprite("frame_" + tab.name))
                    .Set("mySelectionTab", (Closet_ItemList.SelectionTab)i).Set("itemList", itemList);
            }).ToArray();
        // The item list receives the tabs in the same order as their SelectionTab values.
        itemList.Set("tabs", tabs).Set("tabFrame", frame);
        manager.scrollView = Rect(Node("ScrollView", panel.transform));
        manager.viewport = Rect(Node("Viewport", manager.scrollView));
        manager.content = Rect(Node("Content", manager.viewport, typeof(VerticalLayoutGroup)));
        // The content is 600 wide and starts at height 0; Show reports its height.
        manager.content.sizeDelta = new Vector2(600, 0);
        manager.verticalLayoutGroup = manager.content.GetComponent<VerticalLayoutGroup>();
        // With 10 padding on each side, 600 - 10 - 10 leaves 580, which matches the row width set
        // in RowPrefab.
        manager.verticalLayoutGroup.padding = new RectOffset(10, 10, 10, 10);
        manager.verticalLayoutGroup.spacing = 20;
        // Rows are made from this prefab.
        manager.selectionPrefab = RowPrefab();

        // PurchaseConfirmationCostume: the purchase question, then the download question
        panel = manager.closetPurchaseConfirmationCostume = Panel("PurchaseConfirmationCostume", canvas);
        // The costume panel's fields live on the Closet object, while its UI children live under
        // this panel.
        costume.modelCostume = Node("ModelCostume", panel.transform, typeof(Image)).GetComponent<Image>();
        costume.nameTag = Label("Name", panel);
        costume.priceTag = Label("Price", panel);
        // The purchase question starts visible; the download question and its buttons below start
        // hidden until the purchase step moves on.
        costume.Message_PurchaseConfirmation = Message("Message_Purchase", panel, "購入しますか？", true);
        costume.ButtonYes_PurchaseConfirmation = Button("PurchaseYes", panel, costume.OnClick_ButtonYes_PurchaseConfirmation).GetComponent<Image>();
        costume.ButtonNo_PurchaseConfirmation = Button("PurchaseNo", panel, costume.OnClick_ButtonNo_PurchaseConfirmation).GetComponent<Image>();
        costume.Message_DataDownloadConfirmation = Message("Message_Download", panel, "データをダウンロードしますか？", false);
        costume.Message_DataSizeConfirmation = Message("Message_DataSize", panel, "通信量にご注意ください", false);
        costume.ButtonYes_DataDownloadConfirmation = Button("DownloadYes", panel, costume.OnClick_ButtonYes_DataDownloadConfirmation, false).GetComponent<Image>();
        costume.ButtonNo_DataDownloadConfirmation = Button("DownloadNo", panel, costume.OnClick_ButtonNo_DataDownloadConfirmation, false).GetComponent<Image>();

        panel = manager.closetChangeCostume = Panel("ChangeCostume", canvas);
        change.model = Node("Model", panel.transform, typeof(Image)).GetComponent<Image>();
        // This message and the Yes/No buttons are not stored anywhere; only their click handlers
        // connect them to ChangeCostume.
        Message("Message_Change", panel, "着替えますか？", true);
        Button("ChangeYes", panel, change.OnClick_ButtonYes);
        Button("ChangeNo", panel, change.OnClick_ButtonNo);

        panel = manager.closetPurchaseConfirmationVoiceSet = Panel("PurchaseConfirmationVoiceSet", canvas);
        voiceSet.nameTag = Label("Name", panel);
        voiceSet.priceTag = Label("Price", panel);
        voiceSet.descriptionTag = Label("Description", panel);
        Button("VoiceSetYes", panel, voiceSet.OnClick_ButtonYes_PurchaseConfirmation);
        Button("VoiceSetNo", panel, voiceSet.OnClick_ButtonNo_PurchaseConfirmation);

        panel = manager.closetVoiceSetInformation = Panel("VoiceSetInformation", canvas);
        information.nameTag = Label("Name", panel);
        information.descriptionTag = Label("Description", panel);
        Button("InformationBack", panel, information.OnClick_ButtonBack);

        // its No handler is private: the button reaches it by a message to the panel, the script's own object
        panel = manager.closetPurchaseConfirmationUnlockAlarmVoiceSlot = Panel("PurchaseConfirmationUnlockAlarmVoiceSlot", canvas);
        // Unlike the other panel scripts, this one sits on its own panel, so SendMessage on the
        // component reaches that panel's object.
        var unlock = manager.purchaseConfirmationUnlockAlarmVoiceSlot = panel.AddComponent<PurchaseConfirmationUnlockAlarmVoiceSlot>();
        unlock.Set("canvas", canvas.transform).Set("panel", panel.transform)
            .Set("itemName", Label("Name", panel)).Set("itemPrice", Label("Price", panel)).Set("itemDescription", Label("Description", panel));
        Button("UnlockYes", panel, unlock.OnClick_ButtonYes_PurchaseConfirmation);
        // The handler is named by a string here, so renaming it breaks this button without a
        // compile error.
        Button("UnlockNo", panel, () => unlock.SendMessage("OnClick_ButtonNo_PurchaseConfirmation"));

        // Panel starts the loading panel hidden like the others; only its label text is set.
        manager.loadingPanel = Panel("Loading", canvas);
        Label("LoadingText", manager.loadingPanel).text = "Loading...";
    }

    /// <summary>The row prefab: name, price, description, icon and the owned / worn / purchased markers.</summary>
    static Selection RowPrefab()
    {
        // Each row is 580 wide and 100 tall, so it fits inside the content's padding.
        var prefab = GameObject.CreatePrefab("Selection", typeof(RectTransform));
        ((RectTransform)prefab.transform).sizeDelta = new Vector2(580, 100);
        // Creates one child per part name, keyed by that name, so the lookups below cannot miss.
        var parts = new[] { "Name", "Description", "Icon", "MessageOwned", "MessageOnSuit", "Purchased", "PriceBG", "Price" }
            .ToDictionary(n => n, n => Node(n, prefab.transform));
        var row = prefab.AddComponent<Selection>();
        row.nameText = parts["Name"].AddComponent<Text>();
        row.descriptionText = parts["Description"].AddComponent<Text>();
        row.Price = parts["Price"].AddComponent<Text>();
        row.icon = parts["Icon"].AddComponent<Image>();
        row.MessageOwned = parts["MessageOwned"].AddComponent<Image>();
        row.MessageOnSuit = parts["MessageOnSuit"].AddComponent<Image>();
        row.Purchased = parts["Purchased"].AddComponent<Image>();
        row.PriceBG = parts["PriceBG"].AddComponent<Image>();
        // The three markers start hidden; Show lists a marker only while it is active.
        foreach (var marker in new[] { row.MessageOwned, row.MessageOnSuit, row.Purchased }) marker.gameObject.SetActive(false);
        return row;
    }

    /// <summary>Another screen opening an item of the closet.</summary>
    public static void Teleport(string itemID)
    {
        // ClosetManager.singleton must exist, so the closet scene has to be built first.
        // GetItemData returns null for an unknown id, and that null is passed on to the coroutine.
        var manager = ClosetManager.singleton;
        manager.StartCoroutine(manager.OpenItemDataFromTeleporter(Purchaser.singleton.GetItemData(itemID)));
    }

    /// <summary>
    /// Appends one line per active panel. The base panel gets a summary of its tabs, frame sprite,
    /// content height and rows. Any other panel gets one line per active direct child.
    /// </summary>
    public static void Show(List<string> lines)
    {
        var manager = ClosetManager.singleton;
        var panels = new[] { manager.closetBase, manager.closetChangeCostume, manager.closetPurchaseConfirmationCostume, manager.closetPurchaseConfirmationVoiceSet,
            manager.closetPurchaseConfirmationUnlockAlarmVoiceSlot, manager.closetVoiceSetInformation, manager.loadingPanel };
        // Panels that are hidden are skipped entirely, so a closed dialog adds no lines.
        foreach (var panel in panels.Where(p => p.activeSelf))
        {
            lines.Add("panel " + panel.name);
            if (panel == manager.closetBase)
            {
                var tabs = panel.GetComponentsInChildren<Closet_ItemListTab>();
                // Only the frame sprite is null-checked, so a frame with no sprite prints an empty
                // name. Each tab's Image must have a sprite.
                lines.Add("tabs: " + string.Join(" ", tabs.Select(t => t.GetComponent<Image>().sprite.name)) + ", frame " + manager.itemList.TabFrame.sprite?.name
                    + ", content height " + manager.content.sizeDelta.y);
                var rows = manager.content.GetComponentsInChildren<Selection>();
                lines.Add("rows: " + string.Join(", ", rows.Select(r => r.name)));
                foreach (var row in rows)
                {
                    var markers = new (Image marker, string text)[] { (row.MessageOwned, "[owned]"), (row.MessageOnSuit, "[wearing]"), (row.Purchased, "[purchased]") }
                        .Where(m => m.marker.gameObject.activeSelf).Select(m => m.text);
                    // The price text appears only while the row's Price object is active; after it
                    // come the names of the active markers.
                    lines.Add("  row " + row.name + ": " + row.itemName + " " + (row.Price.gameObject.activeSelf ? row.itemPrice : "") + " " + string.Join(" ", markers));
                }
                // The base panel is fully described by the lines above, so the generic child
                // listing is skipped.
                continue;
            }
            // Only direct children are listed, not deeper descendants.
            foreach (Transform child in panel.transform)
            {
                if (!child.gameObject.activeSelf) continue;
                var text = child.GetComponent<Text>();
                var button = child.GetComponent<Button>();
                var image = child.GetComponent<Image>();
                // Text wins over Button, and Button wins over Image. Since every button also has
                // an Image, buttons print as [name] rather than as a sprite name.
                if (text != null) lines.Add("  " + child.name + ": " + text.text);
                else if (button != null) lines.Add("  [" + child.name + "]");
                else if (image != null) lines.Add("  " + child.name + ": " + image.sprite?.name);
            }
        }
    }

    static GameObject Node(string name, Transform parent, params Type[] types)
    {
        // RectTransform always comes first, followed by any extra component types, so Rect() casts
        // on these objects succeed.
        var go = new GameObject(name, new[] { typeof(RectTransform) }.Concat(types).ToArray());
        // With worldPositionStays set to false, the child keeps its local values instead of being
        // moved to hold its world position.
        if (parent != null) go.transform.SetParent(parent, false);
        return go;
    }

    static RectTransform Rect(GameObject go) { return (RectTransform)go.transform; }

    /// <summary>
    /// Every panel is a direct child of the canvas and starts inactive.
    /// </summary>
    static GameObject Panel(string name, GameObject canvas)
    {
        var panel = Node(name, canvas.transform);
        panel.SetActive(false);
        return panel;
    }

    static Text Label(string name, GameObject parent) { return Node(name, parent.transform, typeof(Text)).GetComponent<Text>(); }

    static Image Message(string name, GameObject parent, string text, bool active)
    {
        var image = Node(name, parent.transform, typeof(Image)).GetComponent<Image>();
        // The sprite is named by the message text, so Show prints the text itself for an
        // image-only message.
        image.sprite = new Sprite(text);
        image.gameObject.SetActive(active);
        return image;
    }

    static GameObject Button(string name, GameObject parent, UnityAction onClick, bool active = true)
    {
        var go = Node(name, parent.transform, typeof(Image), typeof(Button));
        // The sprite is named after the button; a null onClick creates a button with no listener.
        go.GetComponent<Image>().sprite = new Sprite(name);
        if (onClick != null) go.GetComponent<Button>().onClick.AddListener(onClick);
        // Inactive buttons, such as the download Yes/No buttons, stay hidden until a panel script
        // shows them.
        go.SetActive(active);
        return go;
    }
}
