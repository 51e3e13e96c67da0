/*
 * Fills and handles the confirmation panel for buying a voice set. OpenPanel copies name, price
 * and description from the selected row. Yes asks Purchaser to buy that row's item when the store
 * is connected; otherwise the panel goes back to Base. The success and failure callbacks are
 * called later by Purchaser.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

namespace SelmeLio
{
    /// <summary>
    /// Confirmation panel for a voice set not yet bought; OpenPanel fills it from the selected row.
    /// </summary>
    public class PurchaseConfirmationVoiceSet : MonoBehaviour
    {
        public Text nameTag;
        public Text priceTag;
        public Text descriptionTag;

        public void OpenPanel()
        {
            // Selection.selectedSelection must be set before the panel opens.
            nameTag.text = Selection.selectedSelection.itemName;
            priceTag.text = Selection.selectedSelection.itemPrice;
            descriptionTag.text = Selection.selectedSelection.itemDescription;
        }

        public void OnClick_ButtonYes_PurchaseConfirmation()
        {
            SoundController.instance.PlaySE(SoundController.SE.PURCHASE); /// @ 効果音
            // Without a store connection, the panel closes the same way as pressing No.
            if (Purchaser.singleton.isPurchaseable())
            {
                // The item comes from the selected row; Purchaser records it in SaveData before
                // OnPurchaseSuccessful is called.
                Purchaser.singleton.Purchase(Selection.selectedSelection.itemData, OnPurchaseSuccessful, OnPurchaseFailed);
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

        private void OnPurchaseSuccessful()
        {
            SoundController.instance.PlaySE(SoundController.SE.PURCHASE); /// @ 効果音
            // Going back to Base runs RefreshSelectionList, which marks the bought set owned.
            ClosetManager.SetPanel(ClosetManager.PanelSwitch.Base);
        }

        private void OnPurchaseFailed(PurchaseFailureReason e)
        {
            // The panel returns to Base before the reason is logged and thrown, so it closes even
            // though the exception follows.
            OnClick_ButtonNo_PurchaseConfirmation();
            string debugText = "Purchase Failed Reason : " + e.ToString();
            Debug.Log(debugText);
            throw new Exception(debugText);
        }
    }
}
