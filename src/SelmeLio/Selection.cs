/*
 * A closet list row that LoadItemData fills from an ItemData: it caches the name, the yen-prefixed
 * price and the description and shows them with the icon. On tap it stores itself in the shared
 * static selectedSelection and checks ownership through SaveData.Inventory. It then opens a panel
 * by item kind: purchase confirmation for unowned costumes, the change panel for owned ones,
 * information or purchase for voice sets, and slot unlock for alarm voices.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace SelmeLio
{
    /// <summary>
    /// One row of the closet list (the row prefab). Tapping it selects it and opens the panel its item
    /// needs.
    /// </summary>
    public class Selection : MonoBehaviour, IPointerClickHandler
    {
        /// <summary>
        /// Shared by all rows, this holds the row tapped last and is never cleared here.
        /// </summary>
        public static Selection selectedSelection;

        [Header("References")]
        public Text nameText;
        public Text descriptionText;
        public Image icon;
        public Image MessageOwned;
        public Image MessageOnSuit;
        public Image Purchased;
        public Image PriceBG;
        public Text Price;

        public ItemData itemData { get; private set; }
        public string itemName { get; private set; }
        public string itemPrice { get; private set; }
        public string itemDescription { get; private set; }

        public RectTransform rectTransform => transform as RectTransform;

        public void LoadItemData(ItemData itemData)
        {
            this.itemData = itemData;
            itemName = itemData.itemName;
            // A price of 300 shows as "¥300".
            itemPrice = "¥" + itemData.price;
            itemDescription = itemData.description;

            // アイテムIDをオブジェクト名にする
            gameObject.name = itemData.itemID;
            nameText.text = itemName;
            Price.text = itemPrice;
            descriptionText.text = itemDescription;
            icon.sprite = itemData.IconSprite;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            // This is set before the kind checks, so a tapped item of none of the four kinds still
            // becomes the selection while no panel opens.
            selectedSelection = this;
            // Ownership here includes default items and alarm voices in unlocked slots. ItemData
            // as the type argument lets any item pass the cast.
            bool purchased = SaveData.Inventory.GetPurchasedItemData<ItemData>(itemData.itemID) != null;

            if (itemData is Costume && !purchased)
            {
                PurchaseConfirmationCostume.selectedItemData = itemData;
                ClosetManager.SetPanel(ClosetManager.PanelSwitch.PurchaseConfirmationCostume);
            }
            else if (itemData is Costume)
            {
                // The selected item and the preview sprite are set before the panel opens, and
                // then the voice plays.
                ChangeCostume.selectedItemData = itemData;
                ChangeCostume.singleton.model.sprite = itemData.IconSprite;
                ClosetManager.SetPanel(ClosetManager.PanelSwitch.ChangeCostume);
                ChangeCostume.PlayKigaemasuka();
            }
            else if (itemData is VoiceSet)
            {
                ClosetManager.SetPanel(purchased ? ClosetManager.PanelSwitch.VoiceSetInformation : ClosetManager.PanelSwitch.PurchaseConfirmationVoiceSet);
            }
            else if (itemData is AlarmVoice)
            {
                // OpenItemDataFromTeleporterと同じ開き方
                PurchaseConfirmationUnlockAlarmVoiceSlot.selectedItemData = itemData;
                // The selected item is stored before the panel opens, and OpenPanel then fills the
                // panel with this row's cached texts.
                ClosetManager.SetPanel(ClosetManager.PanelSwitch.PurchaseConfirmationAlarmVoice);
                PurchaseConfirmationUnlockAlarmVoiceSlot.instance.OpenPanel(itemName, itemPrice, itemDescription);
            }
        }
    }
}
