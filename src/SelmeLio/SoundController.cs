using System;
using System.Collections;
using UnityEngine;

namespace SelmeLio
{
    /// <summary>
    /// Plays the sound effects and jingles, whose clips are under Resources/Sound named for their
    /// enum value.
    /// </summary>
    [RequireComponent(typeof(AudioSource))]
    public class SoundController : MonoBehaviour
    {
        public enum SE
        {
            BUTTON_BACK,
            PURCHASE,
            BUTTON_OK,
        }

        public enum JINGLE
        {
            TIMER,
        }

        public static SoundController instance;

        AudioSource audioSource;

        void Awake()
        {
            instance = this;
            audioSource = GetComponent<AudioSource>();
        }

        public void PlaySE(SE se)
        {
            audioSource.PlayOneShot(Resources.Load<AudioClip>("Sound/SE/" + se));
        }

        /// <summary>
        /// Plays the jingle; onEnd runs when it has played to its end.
        /// </summary>
        public void PlayJingle(JINGLE jingle, Action onEnd)
        {
            AudioClip clip = Resources.Load<AudioClip>("Sound/Jingle/" + jingle);
            audioSource.PlayOneShot(clip);
            StartCoroutine(WaitJingleEnd(clip.length, onEnd));
        }

        IEnumerator WaitJingleEnd(float length, Action onEnd)
        {
            yield return new WaitForSecondsRealtime(length);
            onEnd?.Invoke();
        }
    }
}
