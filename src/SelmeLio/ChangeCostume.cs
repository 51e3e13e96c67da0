using UnityEngine;
using UnityEngine.UI;

namespace SelmeLio
{
    /// <summary>
    /// The costume-change panel: shows the chosen costume and asks whether to wear it.
    /// </summary>
    public class ChangeCostume : MonoBehaviour
    {
        public Image model;

        /// <summary>Set by the caller before the panel opens.</summary>
        public static ItemData selectedItemData;

        public static ChangeCostume singleton { get; private set; }

        private void Awake()
        {
            singleton = this;
        }

        public void OnClick_ButtonYes()
        {
            SoundController.instance.PlaySE(SoundController.SE.BUTTON_OK);
            SaveData.Inventory.SetActiveCostume(selectedItemData.itemID);
            ClosetManager.SetPanel(ClosetManager.PanelSwitch.Base);
        }

        public void OnClick_ButtonNo()
        {
            SoundController.instance.PlaySE(SoundController.SE.BUTTON_BACK);
            ClosetManager.SetPanel(ClosetManager.PanelSwitch.Base);
        }

        /// <summary>「ダウンロードしますか？」</summary>
        public static void PlayDownloadShimasuka()
        {
            // merge: speak through the voice code
            Debug.Log("データをダウンロードしますか？");
        }

        /// <summary>「着替えますか？」</summary>
        public static void PlayKigaemasuka()
        {
            // merge: speak through the voice code
            Debug.Log("着替えますか？");
        }
    }
}
