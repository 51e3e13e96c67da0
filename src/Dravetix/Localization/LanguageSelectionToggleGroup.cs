/*
 * Builds one toggle per LanguageType under this ToggleGroup at startup, checks the one matching
 * the current language, and writes the chosen language back to LocalizationMain when a toggle
 * changes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace Dravetix.Localization
{
    [RequireComponent(typeof(ToggleGroup))]
    public class LanguageSelectionToggleGroup : MonoBehaviour
    {
        [SerializeField]
        private GameObject togglePrefab;

        private ToggleGroup toggleGroup;
        public ToggleGroup ToggleGroup
        {
            get
            {
                // Cached lazily; RequireComponent ensures the component exists on this object.
                if (toggleGroup == null)
                {
                    toggleGroup = GetComponent<ToggleGroup>();
                }
                return toggleGroup;
            }
        }

        private LanguageType languageType;

        // Start is called before the first frame update
        private void Start()
        {
            languageType = LocalizationMain.CurrentLanguage;

            var toggleNum = System.Enum.GetNames(typeof(LanguageType)).Length;
            for (int i = 0; i < toggleNum; i++)
            {
                // インスタンス
                var obj = Instantiate(togglePrefab, transform);

                // 言語の種別を格納し名前を付ける
                var toggle = obj.GetComponent<LanguageToggle>();
                // The loop index is cast to the enum, so this matches each member only if they are
                // numbered 0, 1, 2 and so on without gaps.
                toggle.LanguageType = (LanguageType)i;

                // toggleの状態制御のため
                toggle.Toggle.group = ToggleGroup;

                // toggleがチェックされているか
                toggle.Toggle.isOn = (languageType == toggle.LanguageType);

                // Added after isOn is set, so the initial check doesn't fire it; x is ignored, so
                // turning a toggle off also passes that toggle's language.
                toggle.Toggle.onValueChanged.AddListener(
                    x => OnLanguageToggle(toggle.LanguageType));
            }
        }

        public bool OnLanguageToggle(LanguageType languageType)
        {
            LocalizationMain.CurrentLanguage = languageType;
            return true;
        }
    }
}
