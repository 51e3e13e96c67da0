/*
 * Fires Animator triggers by name on a Live2D model and plays voice clips through the model's
 * audio mouth input. Awake caches the Animator and CubismAudioMouthInput from this GameObject, so
 * both must be on it before the other methods run. TriggerDefaultAnimation reads the active cloth
 * from Live2DMain's static instance.
 */
using UnityEngine;
using Live2D.Cubism.Framework.MouthMovement;
using Live2D.Cubism.Rendering;
using UnityEngine.Video;
using UnityEngine.UI;
using Live2D.Cubism.Framework;

namespace Dravetix.DalrazoLive2DWrapper {
    public class DalrazoLive2DAnimation : MonoBehaviour {
        CubismAudioMouthInput audioMouthInput;
        Animator animator;

        private void Awake() {
            animator = GetComponent<Animator>();
            audioMouthInput = GetComponent<CubismAudioMouthInput>();
        }

        public void TriggerAnimation(string animationName) {
            if (string.IsNullOrEmpty(animationName)) {
                Debug.LogWarning("TriggerAnimation was called with null or empty string");
                return;
            }

            // Layers 0 and 1 are both checked, so naming a state already playing on either layer
            // leaves it running instead of setting the trigger again.
            if (animator.GetCurrentAnimatorStateInfo(0).IsName(animationName) ||
                animator.GetCurrentAnimatorStateInfo(1).IsName(animationName)) {
                return;
            }

            animator.SetTrigger(animationName);
        }

        public void TriggerDefaultAnimation() {
            // With no active cloth, the ?. yields null, and TriggerAnimation only logs a warning.
            TriggerAnimation(Live2DMain.instance.activeCloth?.defaultFaceAnimation.clip.name);
            TriggerAnimation(Live2DMain.instance.activeCloth?.defaultMotion.clip.name);
        }

        public void PlayAudio(AudioClip clip) {
            // Plays through the mouth input's source, so the mouth follows the clip.
            audioMouthInput.AudioInput.clip = clip;
            audioMouthInput.AudioInput.PlayOneShot(clip);
        }

        
    }
}
