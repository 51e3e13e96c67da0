using UnityEngine;
using UnityEngine.UI;

namespace SelmeLio
{
    /// <summary>
    /// Information panel for a voice set already owned; OpenPanel fills it from the selected row.
    /// </summary>
    public class VoiceSetInformation : MonoBehaviour
    {
        public Text nameTag;
        public Text descriptionTag;

        public void OpenPanel()
        {
            nameTag.text = Selection.selectedSelection.itemName;
            descriptionTag.text = Selection.selectedSelection.itemDescription;
        }

        public void OnClick_ButtonBack()
        {
            SoundController.instance.PlaySE(SoundController.SE.BUTTON_BACK);
            ClosetManager.SetPanel(ClosetManager.PanelSwitch.Base);
        }
    }
}
