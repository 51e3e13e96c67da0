/*
 * Acts as one tab of a closet item list. Setting Value swaps the tab image between the ON and OFF
 * sprites; turning it on also puts this tab's frame sprite into the list's TabFrame and raises
 * OnTabSelected. In the editor, OnValidate shows the sprite matching whether the list's current
 * Tab equals this tab's SelectionTab, and renames the GameObject after that tab.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace SelmeLio
{
    public class Closet_ItemListTab : MonoBehaviour
    {
        [SerializeField]
        Image tabText;
        [SerializeField]
        Sprite ON;
        [SerializeField]
        Sprite OFF;
        [SerializeField]
        Sprite frame;
        public Sprite Frame => frame;
        [SerializeField]
        Closet_ItemList.SelectionTab mySelectionTab;
        [SerializeField]
        Closet_ItemList itemList;
        public UnityEvent OnTabSelected;

        bool value;
        public bool Value
        {
            get => value;
            set
            {
                // Without a linked itemList, no sprite changes or event happen, but the stored
                // value still updates.
                if (itemList != null)
                {
                    if (value == true)
                    {
                        itemList.TabFrame.sprite = frame;
                    }
                    if (value == true)
                    {
                        tabText.sprite = ON;
                    }
                    else
                    {
                        tabText.sprite = OFF;
                    }
                    if (value == true)
                    {
                        OnTabSelected?.Invoke();
                    }
                }
                // This is stored last, so OnTabSelected listeners that read Value still get the
                // previous state.
                this.value = value;
            }
        }


        void OnValidate()
        {
            if (tabText != null && itemList != null)
            {
                if (itemList.Tab == mySelectionTab)
                {
                    tabText.sprite = ON;
                }
                else
                {
                    tabText.sprite = OFF;
                }
                if (mySelectionTab == Closet_ItemList.SelectionTab.all)
                {
                    this.gameObject.name = "ALL";
                }
                else if (mySelectionTab == Closet_ItemList.SelectionTab.other)
                {
                    this.gameObject.name = "OTHER";
                }
                else
                {
                    // Any tab other than all or other is named CHARACTER.
                    this.gameObject.name = "CHARACTER";
                }
            }
        }
    }
}
