/*
 * Keeps a single persistent receiver: the first instance registers itself as the static instance
 * and survives scene loads, while any later one logs an error and destroys its GameObject.
 */
using UnityEngine;

namespace Dravetix.NativeSoundRecorder
{
    internal class VoiceTriggerReceiver : MonoBehaviour
    {
        public static VoiceTriggerReceiver instance;

        protected void Awake()
        {
            if (instance != null)
            {
                Debug.LogErrorFormat("VoiceTriggerReceiver seems to be instantiated twice");

                Destroy(gameObject);

                return;
            }

            gameObject.name = "VoiceTriggerReceiver";

            instance = this;

            DontDestroyOnLoad(this);
        }

        /// <summary>
        /// Only logs the received string.
        /// </summary>
        private void OnVoiceDataReceived(string received)
        {
            Debug.LogFormat("VoiceTriggerReceiver received buffer updated {0}", received);
        }
    }
}
