using UnityEngine;

namespace Dravetix.DalrazoLive2DWrapper {
    /// <summary>
    /// Sits on the model and holds the cloth entry it was built from.
    /// </summary>
    public class ModelSetting : MonoBehaviour {
        public Live2DMain.ClothPrefab clothPrefab;
    }
}
