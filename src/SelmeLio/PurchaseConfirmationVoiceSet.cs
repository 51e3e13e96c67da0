using UnityEngine;
using UnityEngine.UI;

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
            nameTag.text = Selection.selectedSelection.itemName;
            priceTag.text = Selection.selectedSelection.itemPrice;
            descriptionTag.text = Selection.selectedSelection.itemDescription;
        }

        public void OnClick_ButtonNo_PurchaseConfirmation()
        {
            SoundController.instance.PlaySE(SoundController.SE.BUTTON_BACK);
            ClosetManager.SetPanel(ClosetManager.PanelSwitch.Base);
        }
    }
}
