// Stand-in for the Unity engine: Animator, its controller and clips. A controller is a list of layers, each
// a list of states named after their clips; a layer starts in its first state, and a trigger moves the layer
// that holds a state of that name to it.
using System.Linq;

namespace UnityEngine
{
    public partial class AnimationClip : Object { }

    public partial class RuntimeAnimatorController : Object
    {
        internal readonly AnimationClip[][] layers;

        public RuntimeAnimatorController(string name, params AnimationClip[][] layers)
        {
            this.name = name;
            this.layers = layers;
        }

        public AnimationClip[] animationClips { get { return layers.SelectMany(l => l).ToArray(); } }
    }

    public struct AnimatorStateInfo
    {
        internal string name;
        internal float enteredAt;

        public bool IsName(string name) { return this.name != null && this.name == name; }

        /// <summary>Time in the state in clip lengths; the placeholder clips last one second.</summary>
        public float normalizedTime { get { return name == null ? 0f : Time.time - enteredAt; } }
    }

    public partial class Animator : Behaviour
    {
        RuntimeAnimatorController controller;
        AnimatorStateInfo[] states = new AnimatorStateInfo[0];

        public RuntimeAnimatorController runtimeAnimatorController
        {
            get { return controller; }
            set
            {
                controller = value;
                states = value == null ? new AnimatorStateInfo[0]
                    : value.layers.Select(l => new AnimatorStateInfo { name = l[0].name, enteredAt = Time.time }).ToArray();
            }
        }

        public void SetTrigger(string name)
        {
            for (int i = 0; controller != null && i < controller.layers.Length; i++)
            {
                if (controller.layers[i].Any(c => c.name == name))
                {
                    states[i] = new AnimatorStateInfo { name = name, enteredAt = Time.time };
                    return;
                }
            }
            Debug.LogWarning("Parameter '" + name + "' does not exist.");
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return layerIndex < states.Length ? states[layerIndex] : new AnimatorStateInfo();
        }
    }
}
