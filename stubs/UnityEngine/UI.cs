// Stand-in for the Unity engine: the UI components (Graphic, Image, Text, Button, Toggle, ToggleGroup)
// holding their values; Button and Toggle answer pointer clicks as Unity's do.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public partial class Graphic : UIBehaviour
    {
        public bool raycastTarget = true;

        public RectTransform rectTransform { get { return transform as RectTransform; } }
    }

    public partial class MaskableGraphic : Graphic { }

    public partial class Image : MaskableGraphic
    {
        public Sprite sprite;
    }

    public partial class Text : MaskableGraphic
    {
        public string text = "";
    }

    public partial class Selectable : UIBehaviour { }

    public partial class Button : Selectable, IPointerClickHandler
    {
        [Serializable]
        public class ButtonClickedEvent : UnityEvent { }

        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        public void OnPointerClick(PointerEventData eventData)
        {
            // Unlike Unity's Button, this invokes onClick on every click, without checking that
            // the button is active and interactable or that the left button was used.
            onClick.Invoke();
        }
    }

    public partial class Toggle : Selectable, IPointerClickHandler
    {
        [Serializable]
        public class ToggleEvent : UnityEvent<bool> { }

        public ToggleEvent onValueChanged = new ToggleEvent();

        [SerializeField]
        bool m_IsOn;

        ToggleGroup m_Group;

        public ToggleGroup group
        {
            set
            {
                m_Group?.toggles.Remove(this);
                m_Group = value;
                if (value == null) return;
                value.toggles.Add(this);
                if (m_IsOn) value.NotifyToggleOn(this);
            }
        }

        /// <summary>
        /// In a group, the one toggle that is on stays on; turning one on turns
        /// the others off. Listeners hear each change.
        /// </summary>
        public bool isOn
        {
            get { return m_IsOn; }
            set
            {
                if (m_IsOn == value) return;
                // A toggle in a group never switches itself off here; Unity refuses that only
                // while the group's allowSwitchOff is false.
                if (!value && m_Group != null) return;
                m_IsOn = value;
                if (value && m_Group != null) m_Group.NotifyToggleOn(this);
                onValueChanged.Invoke(value);
            }
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            isOn = !isOn;
        }

        internal void SetOffFromGroup()
        {
            m_IsOn = false;
            onValueChanged.Invoke(false);
        }
    }

    public partial class ToggleGroup : UIBehaviour
    {
        internal readonly List<Toggle> toggles = new List<Toggle>();

        internal void NotifyToggleOn(Toggle on)
        {
            foreach (var toggle in toggles.ToArray())
            {
                if (toggle != on && toggle.isOn) toggle.SetOffFromGroup();
            }
        }
    }
}
