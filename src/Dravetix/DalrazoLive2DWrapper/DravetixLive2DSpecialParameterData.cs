using System;
using Live2D.Cubism.Framework.LookAt;

namespace Dravetix.DalrazoLive2DWrapper {
    /// <summary>
    /// A look parameter of the model by name, with the factor and axis it gets unless the defaults are kept.
    /// </summary>
    [Serializable]
    public class DravetixLive2DSpecialParameterData {
        public string         parameterName;
        public bool           defaultFactor = true;
        public float          factor        = 1f;
        public bool           defaultAxis   = true;
        public CubismLookAxis axis;
    }
}
