/*
 * Confirmation panel for unlocking an alarm voice slot: OpenPanel fills its three texts from
 * strings the caller passes, and Yes sends the static selectedItemData to Purchaser when the store
 * is usable. Success plays a sound and returns to Base, whose refresh adds and marks the newly
 * unlocked voice; failure or an unusable store also returns to Base.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

namespace SelmeLio
{
    public class PurchaseConfirmationUnlockAlarmVoiceSlot : MonoBehaviour
    {
        [Header("References - RectTransform")]
        [SerializeField]
        private RectTransform canvas;
        [SerializeField]
        private RectTransform panel;

        [Header("References - Text & Image")]
        [SerializeField]
        private Text itemName;
        [SerializeField]
        private Text itemPrice;
        [SerializeField]
        private Text itemDescription;

        /// <summary>
        /// Set by the opener, as OpenItemDataFromTeleporter does, before Yes can be pressed.
        /// </summary>
        public static ItemData selectedItemData;

        public static PurchaseConfirmationUnlockAlarmVoiceSlot instance { get; private set; }

        private void Awake()
        {
            instance = this;
        }

        public void OnClick_ButtonYes_PurchaseConfirmation()
        {
            SoundController.instance.PlaySE(SoundController.SE.BUTTON_OK); /// @ 効果音
            // If either store check fails, the panel closes to Base without a purchase.
            if (Purchaser.singleton.isPurchaseable())
            {
                if (Purchaser.singleton.isPurchaseable())
                {
                    Purchaser.singleton.Purchase(selectedItemData, OnPurchaseSuccess, OnPurchaseFailed);
                }
                else
                {
                    OnClick_ButtonNo_PurchaseConfirmation();
                    Debug.Log("Can't connect Store");
                }
            }
            else
            {
                OnClick_ButtonNo_PurchaseConfirmation();
                Debug.Log("Can't connect Store");
            }
        }

        private void OnClick_ButtonNo_PurchaseConfirmation()
        {
            SoundController.instance.PlaySE(SoundController.SE.BUTTON_BACK);
            ClosetManager.SetPanel(ClosetManager.PanelSwitch.Base);
        }

        /// <summary>
        /// Only sets the texts; showing the panel is left to
        /// SetPanel(PurchaseConfirmationAlarmVoice), which the teleporter path calls first.
        /// </summary>
        public void OpenPanel(string itemName, string itemPrice, string description)
        {
            this.itemName.text = itemName;
            this.itemPrice.text = itemPrice;
            this.itemDescription.text = description;
        }

        private void OnPurchaseSuccess()
        {
            SoundController.instance.PlaySE(SoundController.SE.PURCHASE); /// @ 効果音

            ItemData itemData = selectedItemData;

            // Going to Base runs RefreshSelectionList, which is where the newly unlocked voice
            // gets its row and marks.
            ClosetManager.SetPanel(ClosetManager.PanelSwitch.Base);

        }
        public void OnPurchaseFailed(PurchaseFailureReason e)
        {
            // Returns to Base, logs the store's reason, then raises it as an exception to whoever
            // invoked this callback.
            OnClick_ButtonNo_PurchaseConfirmation();
            string debugText = "Purchase Failed Reason : " + e.ToString(); ;
            Debug.Log(debugText);
            throw new Exception("Purchase Failed Reason : " + debugText);
        }

    }
}
