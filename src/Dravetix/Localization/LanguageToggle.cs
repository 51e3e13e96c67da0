using UnityEngine;
using UnityEngine.UI;

namespace Dravetix.Localization
{
    /// <summary>
    /// The script on the language toggle prefab: which language the toggle stands for.
    /// </summary>
    [RequireComponent(typeof(Toggle))]
    public class LanguageToggle : MonoBehaviour
    {
        private LanguageType languageType;
        public LanguageType LanguageType
        {
            get { return languageType; }
            set
            {
                languageType = value;
                // 言語名をオブジェクト名にする
                gameObject.name = value.ToString();
            }
        }

        public Toggle Toggle { get { return GetComponent<Toggle>(); } }
    }
}
