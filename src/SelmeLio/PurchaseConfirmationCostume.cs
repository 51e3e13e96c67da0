/*
 * Runs the costume purchase dialog: OpenPanel fills name, price and sprite from the selected row
 * and the static selectedItemData, and Yes sends that item to Purchaser with success and failure
 * callbacks. Success swaps the purchase buttons for a download prompt. From that prompt, No
 * restores the purchase view and moves to the change-costume panel, while Yes does the same and
 * then, if the inventory lists the item, starts the asset bundle download and records it when it
 * succeeds.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using Dravetix.CommonUtilities;
using static SelmeLio.Purchaser;

namespace SelmeLio
{
    public class PurchaseConfirmationCostume : MonoBehaviour
    {
        [Header("References")]
        public Image modelCostume;
        public Text nameTag;
        public Text priceTag;

        [Header("References - Purchase Confirmation")]
        public Image ButtonYes_PurchaseConfirmation;
        public Image ButtonNo_PurchaseConfirmation;
        public Image Message_PurchaseConfirmation;

        [Header("References - Data Download Confirmation")]
        public Image ButtonYes_DataDownloadConfirmation;
        public Image ButtonNo_DataDownloadConfirmation;
        public Image Message_DataDownloadConfirmation;
        public Image Message_DataSizeConfirmation;

        /// <summary>
        /// Set by the selecting code before this panel opens; it must hold a Costume then, since
        /// OpenPanel reads its live2DSprite.
        /// </summary>
        public static ItemData selectedItemData;

        public static PurchaseConfirmationCostume singleton { get; private set; }

        private void Awake()
        {
            singleton = this;
        }

        public void OpenPanel()
        {
            nameTag.text = Selection.selectedSelection.itemName;
            priceTag.text = Selection.selectedSelection.itemPrice;
            modelCostume.sprite = (selectedItemData as Costume).live2DSprite;
        }

        public void OnClick_ButtonYes_PurchaseConfirmation()
        {
            SoundController.instance.PlaySE(SoundController.SE.PURCHASE); /// @ 効果音
            // When the store can't be used, the dialog closes back to Base and nothing is bought.
            if (Purchaser.singleton.isPurchaseable())
            {
                Purchaser.singleton.Purchase(selectedItemData, OnPurchaseSuccessful, OnPurchaseFailed);
            }
            else
            {
                OnClick_ButtonNo_PurchaseConfirmation();
                Debug.Log("Can't connect Store");
            }
        }

        public void OnClick_ButtonNo_PurchaseConfirmation()
        {
            SoundController.instance.PlaySE(SoundController.SE.BUTTON_BACK);
            ClosetManager.SetPanel(ClosetManager.PanelSwitch.Base);
        }

        /// <summary>
        /// Hides the three purchase objects and shows the four download objects, the same switch
        /// ShowDownloadDataConfirmation makes, then plays a voice prompt.
        /// </summary>
        private void OnPurchaseSuccessful()
        {
            SoundController.instance.PlaySE(SoundController.SE.PURCHASE); /// @ 効果音
            ButtonYes_PurchaseConfirmation.gameObject.SetActive(false);
            ButtonNo_PurchaseConfirmation.gameObject.SetActive(false);
            Message_PurchaseConfirmation.gameObject.SetActive(false);

            ButtonYes_DataDownloadConfirmation.gameObject.SetActive(true);
            ButtonNo_DataDownloadConfirmation.gameObject.SetActive(true);
            Message_DataDownloadConfirmation.gameObject.SetActive(true);
            Message_DataSizeConfirmation.gameObject.SetActive(true);

            ChangeCostume.PlayDownloadShimasuka();
        }
        private void OnPurchaseFailed(PurchaseFailureReason e)
        {
            // Returns to Base first, then logs the store's reason and raises it as an exception to
            // whoever invoked this callback.
            OnClick_ButtonNo_PurchaseConfirmation();
            string debugText = "Purchase Failed Reason : " + e.ToString(); ;
            Debug.Log(debugText);
            throw new Exception("Purchase Failed Reason : " + debugText);
        }

        public void OnClick_ButtonYes_DataDownloadConfirmation()
        {
            // The No handler resets the buttons and switches to the change-costume panel before
            // the check and download, so the back and OK sounds both play.
            OnClick_ButtonNo_DataDownloadConfirmation();
            SoundController.instance.PlaySE(SoundController.SE.BUTTON_OK); /// @ 効果音

            // The download starts only when the saved inventory already lists the item as
            // purchased.
            if (SaveData.Inventory.GetPurchasedItemData<ItemData>(selectedItemData.itemID) == null)
            {
                Debug.LogError("エラー：購入済みデータが存在していない。これがおかしいです！");
                return;
            }

            DownloadManager.instance.DownloadAssetBundle(selectedItemData.bundleId, DownloadFinishCallback);
        }

        public void OnClick_ButtonNo_DataDownloadConfirmation()
        {
            SoundController.instance.PlaySE(SoundController.SE.BUTTON_BACK); /// @ 効果音
            ButtonYes_PurchaseConfirmation.gameObject.SetActive(true);
            ButtonNo_PurchaseConfirmation.gameObject.SetActive(true);
            Message_PurchaseConfirmation.gameObject.SetActive(true);

            ButtonYes_DataDownloadConfirmation.gameObject.SetActive(false);
            ButtonNo_DataDownloadConfirmation.gameObject.SetActive(false);
            Message_DataDownloadConfirmation.gameObject.SetActive(false);
            Message_DataSizeConfirmation.gameObject.SetActive(false);

            // Hands the item and its icon to ChangeCostume before switching panels; SetPanel then
            // disables this component.
            ChangeCostume.selectedItemData = selectedItemData;
            ChangeCostume.singleton.model.sprite = selectedItemData.IconSprite;
            ClosetManager.SetPanel(ClosetManager.PanelSwitch.ChangeCostume);

            ChangeCostume.PlayKigaemasuka();
        }

        /// <summary>
        /// Makes the same switch as a successful purchase but without sound or voice, for opening
        /// the download prompt directly.
        /// </summary>
        public void ShowDownloadDataConfirmation()
        {
            ButtonYes_PurchaseConfirmation.gameObject.SetActive(false);
            ButtonNo_PurchaseConfirmation.gameObject.SetActive(false);
            Message_PurchaseConfirmation.gameObject.SetActive(false);

            ButtonYes_DataDownloadConfirmation.gameObject.SetActive(true);
            ButtonNo_DataDownloadConfirmation.gameObject.SetActive(true);
            Message_DataDownloadConfirmation.gameObject.SetActive(true);
            Message_DataSizeConfirmation.gameObject.SetActive(true);
        }

        public void DownloadFinishCallback(bool result)
        {
            // Only a download that succeeded is recorded.
            if (result)
                SaveData.Inventory.DownloadItemData(selectedItemData.itemID);
        }
    }
}
