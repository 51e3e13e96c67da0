using UnityEngine;
using UnityEngine.UI;

namespace SelmeLio
{
    /// <summary>
    /// The closet's tab bar: Tab selects one tab and deselects the others.
    /// </summary>
    public class Closet_ItemList : MonoBehaviour
    {
        public enum SelectionTab { all, megumin, other }

        /// <summary>SelectionTabの順に並べる</summary>
        [SerializeField]
        Closet_ItemListTab[] tabs;
        [SerializeField]
        Image tabFrame;
        public Image TabFrame => tabFrame;

        SelectionTab tab;
        public SelectionTab Tab
        {
            get => tab;
            set
            {
                tab = value;
                for (int i = 0; i < tabs.Length; i++)
                {
                    tabs[i].Value = i == (int)value;
                }
            }
        }
    }
}
