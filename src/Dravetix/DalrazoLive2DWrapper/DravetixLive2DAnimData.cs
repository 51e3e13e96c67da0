using System;
using UnityEngine;

namespace Dravetix.DalrazoLive2DWrapper {
    /// <summary>
    /// One animation of a cloth; the clip's name is the Animator trigger that plays it.
    /// </summary>
    [Serializable]
    public class DravetixLive2DAnimData {
        public AnimationClip clip;
        public bool          defaultAnimation;
    }
}
