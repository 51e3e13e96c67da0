/*
 * Drives the closet screen: on start it shows a loading panel, filters the purchaser's catalogue
 * into itemDatas, sizes the scroll content, and starts a coroutine that creates one Selection row
 * per frame under the content transform. The three tab handlers show or hide those rows and resize
 * the content to the visible count, relying on selections and itemDatas sharing the same index
 * order. SetPanel is static and goes through the singleton stored in Awake: it turns every closet
 * panel and confirmation component off before turning on the requested one. Returning to Base also
 * refreshes each row's owned, worn and price marks from the saved inventory.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SelmeLio

{
    /// <summary>
    /// Awake stores the instance in singleton, which the static SetPanel and the confirmation
    /// panels read, so SetPanel can only work after Awake has run.
    /// </summary>
    public class ClosetManager : MonoBehaviour
    {
        [Header("References")]
        public RectTransform canvas;
        public Image backButton;
        public Closet_ItemList itemList;
        public PurchaseConfirmationCostume purchaseConfirmationCostume;
        public PurchaseConfirmationVoiceSet purchaseConfirmationVoiceSet;
        public PurchaseConfirmationUnlockAlarmVoiceSlot purchaseConfirmationUnlockAlarmVoiceSlot;
        public VoiceSetInformation voiceSetInformation;

        public Selection selectionPrefab;

        /// <summary>
        /// Rows created so far, in the same order as itemDatas; the tab filters index both lists
        /// with the same i, and RefreshSelectionList appends a row and its data together to keep
        /// that pairing.
        /// </summary>
        public List<Selection> selections = new List<Selection>();
        /// <summary>
        /// Catalogue entries chosen by LoadClosetItem; InstantiateItemPerFrame builds one row per
        /// entry, and the parameterless SetContentSize uses its count.
        /// </summary>
        private List<ItemData> itemDatas = new List<ItemData>();


        [Header("Panel References")]
        public GameObject closetBase;
        public GameObject closetChangeCostume;
        public GameObject closetPurchaseConfirmationCostume;
        public GameObject closetPurchaseConfirmationVoiceSet;
        public GameObject closetPurchaseConfirmationUnlockAlarmVoiceSlot;
        public GameObject closetVoiceSetInformation;
        public GameObject loadingPanel;

        [Header("Scroll View")]
        public RectTransform scrollView;
        public RectTransform viewport;
        public RectTransform content;
        public VerticalLayoutGroup verticalLayoutGroup;

        public static ClosetManager singleton { get; private set; }
        public bool isOnTabALL { get; private set; } = false;
        /// <summary>
        /// False while rows are being created and set true once the last row exists;
        /// OpenItemDataFromTeleporter waits for true before searching selections.
        /// </summary>
        public bool isInstantiatingItem { get; private set; } = false;

        private void Awake()
        {
            singleton = this;
        }
        public void Start()
        {
            // Started by name, so this call only finds the coroutine while the method is still
            // called LoadClosetItem.
            StartCoroutine("LoadClosetItem");
        }

        /// <summary>
        /// クローゼットをロードする
        /// ロード中の場合は、ロード中のText見せて、ロードが終わった場合は、その非表示にする
        /// </summary>
        /// <returns></returns>
        IEnumerator LoadClosetItem()
        {
            onLoading();
            // Yielding to the end of the frame lets the loading panel be drawn before the list
            // work below runs.
            yield return new WaitForEndOfFrame();

            // The All tab is the starting tab, so InstantiateItemPerFrame applies no filter when
            // it finishes unless the user has switched tabs meanwhile.
            itemList.Tab = Closet_ItemList.SelectionTab.all;

            List<ItemData> allItemData = Purchaser.singleton.GetAllItemData();
            int alarmNum = Purchaser.singleton.GetAllItemDataByType<AlarmVoice>().Count;
            // An item passes when it is not a default item (costumes pass even when default), is
            // not hidden, and, if it is an alarm voice, its slot index is no higher than the
            // unlocked index.
            for (int i = 0; i < allItemData.Count; i++) //すべてのアイテムデータを取得
            {
                //　取得したアイテムデータから、デフォルトアイテムだけを除く
                if (!allItemData[i].isDefaultItem || allItemData[i] is Costume)
                {
                    // 取得したアイテムデータから、UnityEditorで管理するアイテム（例　テスト用のボイスを除く）
                    if (!allItemData[i].HiddenItem)
                    {
                        // Example: with unlockedAlarmVoiceIndex 2, a voice in slot 2 is added and
                        // a voice in slot 3 is left out; every other passing item is added as it
                        // is.
                        if(!(allItemData[i] is AlarmVoice))
                        {
                            //追加できるアイテムなら、itemDatasに追加する
                            itemDatas.Add(allItemData[i]);
                        }
                        else if(allItemData[i] is AlarmVoice && (allItemData[i] as AlarmVoice).GetSlotIndex <= SaveData.Inventory.unlockedAlarmVoiceIndex)
                        {
                            //追加できるアイテムなら、itemDatasに追加する
                            itemDatas.Add(allItemData[i]);

                        }
                    }

                }
            }

            // Sized from the full filtered count before any row exists, so the scroll area already
            // matches the finished list.
            SetContentSize(); // content.sizeDeltaを設定

            //1フレームに1個ずつアイテムを生成する
            StartCoroutine(InstantiateItemPerFrame());



            RestoreIncomplete();

            // The row coroutine is started but not awaited, so the loading panel hides on this
            // frame while rows keep appearing one per frame; Purchaser.isLoadItemCompleted marks
            // the end of row creation.
            onFinishLoading();    // ロードを終わる
        }


        /// <summary>
        /// content.sizeDeltaを、itemDatasの数に合わせて設定する関数
        /// </summary>
        private void SetContentSize()
        {
            SetContentSize(itemDatas.Count);
        }

        /// <summary>
        /// content.sizeDeltaを設定する関数
        /// 高さ = 75（フォントの高さ）+ verticalLayoutGroup.padding.top + verticalLayoutGroup.padding.bottom
        ///        + (Selectionの高さ + verticalLayoutGroup.spacing) * contentNumber
        /// </summary>
        /// <param name="contentNumber"></param>
        private void SetContentSize(int contentNumber)
        {
            // Example: padding top 10, bottom 10, row height 100, spacing 20 and 4 rows give 75 +
            // 10 + 10 + (100 + 20) × 4 = 575; the width is kept.
            content.sizeDelta = new Vector2(content.sizeDelta.x, 75
                                                                + verticalLayoutGroup.padding.top
                                                                + verticalLayoutGroup.padding.bottom
                                                                + (selectionPrefab.rectTransform.sizeDelta.y +
                                                                verticalLayoutGroup.spacing) * contentNumber);
            // The content is moved back to its local origin after every resize, which also resets
            // any scroll offset.
            content.localPosition = Vector3.zero;
        }

        /// <summary>
        /// ロード中の態様処理をする
        /// </summary>
        public void onLoading()
        {
            loadingPanel.SetActive(true);
        }

        /// <summary>
        /// ロード中の態様処理を終わる
        /// </summary>
        public void onFinishLoading()
        {
            // Stops the platform's native activity indicator as well as hiding the panel;
            // onLoading itself does not start one.
            Handheld.StopActivityIndicator();
            loadingPanel.SetActive(false);
        }

        /// <summary>
        /// 戻るボタンをクリックすると、前の画面に戻る
        /// </summary>
        public void OnClick_HeaderBack()
        {
            SoundController.instance.PlaySE(SoundController.SE.BUTTON_BACK);
            StackSceneManager.BackScene();
        }

        /// <summary>
        /// Both arrow handlers only write a log message; no tab or list state changes.
        /// </summary>
        public void OnClick_TabArrowLeft()
        {
            Debug.Log("今はキャラが１体しかないので、クリックしても、反応がないの当然じゃないですか？");
        }

        public void OnClick_TabArrowRight()
        {
            Debug.Log("今はキャラが１体しかないので、クリックしても、反応がないの当然じゃないですか？");
        }

        /// <summary>
        /// Each tab handler stores the tab before filtering, because InstantiateItemPerFrame reads
        /// the stored tab to filter the rows it finishes making afterwards.
        /// </summary>
        public void OnClick_Tab1()
        {
            itemList.Tab = Closet_ItemList.SelectionTab.all;
            SetContentItemToAllItem();
        }

        public void OnClick_Tab2()
        {
            itemList.Tab = Closet_ItemList.SelectionTab.megumin;
            SetContentItemToCharacterItemOnly();
        }

        public void OnClick_Tab3()
        {
            itemList.Tab = Closet_ItemList.SelectionTab.other;
            SetContentItemToGeneralItem();
        }

        /// <summary>
        /// Names one closet panel for SetPanel; PurchaseConfirmationAlarmVoice selects the alarm
        /// voice slot unlock panel.
        /// </summary>
        public enum PanelSwitch { Base, ChangeCostume, PurchaseConfirmationCostume, PurchaseConfirmationVoiceSet, PurchaseConfirmationAlarmVoice, VoiceSetInformation }
        /// <summary>
        /// 指定したPanelSwitchのパネルだけを表示する
        /// </summary>
        public static void SetPanel(PanelSwitch panelSwitch)
        {
            // Every panel object is deactivated and every confirmation component disabled first,
            // so only the requested panel is left active.
            singleton.closetBase.SetActive(false);
            singleton.closetChangeCostume.SetActive(false);
            singleton.closetPurchaseConfirmationCostume.SetActive(false);
            singleton.closetPurchaseConfirmationVoiceSet.SetActive(false);
            singleton.closetVoiceSetInformation.SetActive(false);
            singleton.closetPurchaseConfirmationUnlockAlarmVoiceSlot.SetActive(false);

            // Disabling the components as well as their objects keeps each confirmation script
            // enabled only while its own panel is the one shown.
            singleton.purchaseConfirmationCostume.enabled = false;
            singleton.purchaseConfirmationVoiceSet.enabled = false;
            singleton.purchaseConfirmationUnlockAlarmVoiceSlot.enabled = false;
            singleton.voiceSetInformation.enabled = false;

            switch (panelSwitch)
            {
                case PanelSwitch.Base:
                    singleton.closetBase.SetActive(true);

                    // Returning to Base refreshes the rows, so an item bought in a confirmation
                    // panel shows as owned once that panel closes.
                    singleton.RefreshSelectionList();
                    break;

                case PanelSwitch.ChangeCostume:
                    singleton.closetChangeCostume.SetActive(true);
                    break;

                case PanelSwitch.PurchaseConfirmationCostume:
                    singleton.closetPurchaseConfirmationCostume.SetActive(true);
                    singleton.purchaseConfirmationCostume.enabled = true;
                    // OpenPanel runs after the object and component are turned on and reads the
                    // static item and selection set by whoever chose the item.
                    singleton.purchaseConfirmationCostume.OpenPanel();
                    break;

                case PanelSwitch.PurchaseConfirmationVoiceSet:
                    singleton.closetPurchaseConfirmationVoiceSet.SetActive(true);
                    singleton.purchaseConfirmationVoiceSet.enabled = true;
                    singleton.purchaseConfirmationVoiceSet.OpenPanel();
                    break;

                case PanelSwitch.VoiceSetInformation:
                    singleton.closetVoiceSetInformation.SetActive(true);
                    singleton.voiceSetInformation.enabled = true;
                    singleton.voiceSetInformation.OpenPanel();
                    break;
                case PanelSwitch.PurchaseConfirmationAlarmVoice:
                    singleton.closetPurchaseConfirmationUnlockAlarmVoiceSlot.SetActive(true);
                    // This case only shows the panel; its texts are filled by a separate
                    // OpenPanel(name, price, description) call, as OpenItemDataFromTeleporter
                    // makes right after SetPanel.
                    singleton.purchaseConfirmationUnlockAlarmVoiceSlot.enabled = true;
                    break;
            }
        }
        /// <summary>
        /// セレクションを更新
        /// 新しく解放されたアラームボイスを追加し、各セレクションの購入済み・着用中の表示を更新する
        /// </summary>
        public void RefreshSelectionList()
        {
            var alarmVoices = Purchaser.singleton.GetAllItemDataByType<AlarmVoice>();

            // Any exception while adding the new row is caught and ignored, so the mark update
            // below still runs.
            try
            {
                // Only the voice whose slot equals unlockedAlarmVoiceIndex is checked, so each
                // refresh can add at most one newly unlocked voice.
                AlarmVoice alarmVoice = alarmVoices.Find(x => x.GetSlotIndex == SaveData.Inventory.unlockedAlarmVoiceIndex);

                if (alarmVoice != null)
                {
                    // A row is added only when no selection has this item ID yet, so repeated
                    // refreshes don't duplicate it; itemDatas gets the same entry so both lists
                    // stay paired by index.
                    if (selections.Find(x => x.itemData.itemID == alarmVoice.itemID) == null)
                    {
                        itemDatas.Add(alarmVoice);

                        Selection selection = Instantiate(selectionPrefab);
                        selection.transform.SetParent(content);
                        // SetParent keeps the world transform by default, so the scale is reset to
                        // one after parenting to content.
                        selection.rectTransform.localScale = Vector3.one;
                        selection.LoadItemData(alarmVoice);

                        selections.Add(selection);
                    }
                }
            }
            catch
            {

            }

            // Unowned rows lose both messages and keep their price; owned rows swap the price for
            // the Purchased mark and then get marks by item type.
            foreach (Selection selection in selections)
            {
                // 未購入のアイテム
                if (SaveData.Inventory.GetPurchasedItemData<ItemData>(selection.itemData.itemID) == null)
                {
                    selection.MessageOwned.gameObject.SetActive(false);
                    selection.MessageOnSuit.gameObject.SetActive(false);

                    continue;
                }

                // Selectionが購入済み扱い
                {
                    selection.Purchased.gameObject.SetActive(true);
                    selection.PriceBG.gameObject.SetActive(false);
                    selection.Price.gameObject.SetActive(false);
                }

                // Types are checked in the order Costume, AlarmVoice, VoiceSet; an owned row of
                // any other type keeps only the Purchased mark.
                if (selection.itemData is Costume costume)
                {
                    RefreshSelectionList_Costume(selection);
                }
                else if (selection.itemData is AlarmVoice alarmVoice1)
                {
                    RefreshSelectionList_AlarmVoice(selection);
                }
                else if (selection.itemData is VoiceSet voiceSet)
                {
                    RefreshSelectionList_VoiceSet(selection);
                }
            }
            // The height follows the rows currently active, so a filtered tab keeps its fitted
            // size after a refresh.
            int activeItemNumber = 0;
            foreach (Selection s in selections)
            {
                if (s.gameObject.activeSelf) { activeItemNumber++; }
            }
            SetContentSize(activeItemNumber);
        }

        /// <summary>
        /// An owned voice set is shown as owned and never as worn.
        /// </summary>
        public void RefreshSelectionList_VoiceSet(Selection selection)
        {
            selection.MessageOwned.gameObject.SetActive(true);
            selection.MessageOnSuit.gameObject.SetActive(false);
        }

        public void RefreshSelectionList_Costume(Selection selection)
        {
            // Example: with costume B worn, row A shows Owned only; row B shows On-suit, plus
            // Owned when B is a default item.
            var costume = SaveData.Inventory.GetActiveCostume();
            var item = Purchaser.singleton.GetItemData(selection.itemData.itemID);

            // 使用中ではないコスチューム
            if (item.itemID != costume.itemID)
            {
                selection.MessageOwned.gameObject.SetActive(true);
                selection.MessageOnSuit.gameObject.SetActive(false);
            }

            // デフォルトコスチューム扱い
            else if (item.isDefaultItem)
            {
                selection.MessageOwned.gameObject.SetActive(true);
                if (SaveData.Inventory.GetActiveCostume().itemID == item.itemID)
                {
                    selection.MessageOnSuit.gameObject.SetActive(true);
                }
                else
                {
                    selection.MessageOnSuit.gameObject.SetActive(false);
                }
            }

            // コスチューム購入済み扱い
            else
            {
                selection.MessageOwned.gameObject.SetActive(false);
                selection.MessageOnSuit.gameObject.SetActive(true);
            }
        }

        public void RefreshSelectionList_AlarmVoice(Selection selection)
        {
            // The voice is looked up again in the catalogue by the row's item ID to read its
            // current slot index.
            var alarmVoice = Purchaser.singleton.GetAllItemDataByType<AlarmVoice>().Find(x => x.itemID == selection.itemData.itemID);

            if (alarmVoice == null)
            {
                selection.MessageOnSuit.gameObject.SetActive(false);
                selection.MessageOwned.gameObject.SetActive(false);
                selection.Purchased.gameObject.SetActive(false);
            }

            selection.MessageOnSuit.gameObject.SetActive(false);

            // Example: with unlockedAlarmVoiceIndex 1, a voice in slot 1 shows Owned and Purchased
            // and a voice in slot 2 hides both; On-suit is hidden for every voice.
            if (alarmVoice.GetSlotIndex <= SaveData.Inventory.unlockedAlarmVoiceIndex)
            {
                selection.MessageOwned.gameObject.SetActive(true);
                selection.Purchased.gameObject.SetActive(true);
            }
            else
            {
                selection.MessageOwned.gameObject.SetActive(false);
                selection.Purchased.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Must run as a coroutine: it waits until every row exists, then, for an alarm voice with
        /// a matching row, sets the unlock panel's item, shows that panel and fills it from the
        /// row's name, price and description.
        /// </summary>
        public IEnumerator OpenItemDataFromTeleporter(ItemData itemData)
        {
            yield return new WaitUntil(() => isInstantiatingItem);

            foreach (Selection s in selections)
            {
                if (s.itemData.itemID == itemData.itemID)
                {
                    if (itemData is AlarmVoice)
                    {
                        PurchaseConfirmationUnlockAlarmVoiceSlot.selectedItemData = itemData;
                        SetPanel(PanelSwitch.PurchaseConfirmationAlarmVoice);
                        PurchaseConfirmationUnlockAlarmVoiceSlot.instance.OpenPanel(s.itemName, s.itemPrice, s.itemDescription);
                    }
                }
            }
        }

        public IEnumerator InstantiateItemPerFrame()
        {
            // The flag is cleared and one frame passes before the first row, and every row is
            // followed by a yield, so N items take about N + 1 frames.
            isInstantiatingItem = false;
            yield return null;

            for (int i = 0; i < itemDatas.Count; i++)
            {
                Selection selection = Instantiate(selectionPrefab);

                selection.transform.SetParent(content);
                selection.rectTransform.localScale = Vector3.one;
                selection.LoadItemData(itemDatas[i]);

                selections.Add(selection);
                yield return null;
            }

            isInstantiatingItem = true;
            // A tab chosen while rows were still being created also filters the rows made since.
            if (itemList.Tab == Closet_ItemList.SelectionTab.megumin) SetContentItemToCharacterItemOnly();
            if (itemList.Tab == Closet_ItemList.SelectionTab.other) SetContentItemToGeneralItem();
            // Set as the last step, after any tab filter has been applied to the complete list.
            Purchaser.isLoadItemCompleted = true;
        }

        /// <summary>
        /// instantiateされる、セレクションをすべて表示する
        /// </summary>
        private void SetContentItemToAllItem()
        {
            // The All tab sizes the content from the full itemDatas count, whether or not every
            // row has been created yet.
            SetContentSize();

            for (int i = 0; i < selections.Count; i++)
            {
                if (!selections[i].gameObject.activeSelf)
                {
                    selections[i].gameObject.SetActive(true);
                }

                selections[i].transform.SetParent(content);
            }
        }

        /// <summary>
        /// キャラクターのアイテムだけを表示し、アラームボイスは表示しない
        /// </summary>
        private void SetContentItemToCharacterItemOnly()
        {
            // This relies on selections[i] matching itemDatas[i]. While rows are still loading only
            // the rows made so far are filtered; the rest are counted as shown until they exist.
            int itemListNumberFilter = itemDatas.Count;

            for (int i = 0; i < selections.Count; i++)
            {
                if (itemDatas[i] is AlarmVoice)
                {
                    selections[i].gameObject.SetActive(false);
                    itemListNumberFilter--;
                }

                else
                {
                    selections[i].gameObject.SetActive(true);
                }
            }

            // Example: 5 items of which 2 are alarm voices leave 5 − 2 = 3 rows counted for the
            // height.
            SetContentSize(itemListNumberFilter);
        }

        /// <summary>
        /// 上のメソッドと逆で、その他の商品（アラームボイス）だけしか表示しない
        /// </summary>
        private void SetContentItemToGeneralItem()
        {
            // Mirror of the character filter: starting from the full count, each row that is not
            // an alarm voice is hidden and subtracted, so 5 items with 2 voices leave 2.
            int itemListNumberFilter = itemDatas.Count;

            for (int i = 0; i < selections.Count; i++)
            {
                if (!(itemDatas[i] is AlarmVoice))
                {
                    selections[i].gameObject.SetActive(false);
                    itemListNumberFilter--;
                }

                else
                {
                    selections[i].gameObject.SetActive(true);
                }
            }

            SetContentSize(itemListNumberFilter);
        }

        /// <summary>
        /// 中断されたアイテムの復元処理（現在はログ出力のみ）
        /// </summary>
        public void RestoreIncomplete()
        {
            Debug.Log("RestoreIncomplete");
        }
    }
}
