/*
 * Plays sequences of phrase clips through one AudioSource on a single global instance.
 * Play(Phrase[]) cancels any running sequence and starts a coroutine that plays each clip, fires
 * that phrase's timed PhraseDetail events, waits for the audio to end, and then waits an optional
 * delay. PlayingVoiceObserver hears true at the start and false at the end or on Stop. The
 * optional callback runs only when a sequence finishes on its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace Dravetix.ToshibaTTSWrapper
{
    [System.Serializable]
    public class PhraseDetailEvent : UnityEvent<PhraseDetail>
    {

    }

    [RequireComponent(typeof(AudioSource))]
    public class VoiceSpeak : MonoBehaviour
    {
        public static VoiceSpeak instance;

        private AudioSource audioSource;
        public AudioSource Speaker { get { return audioSource; } }

        private PlayingVoiceObserver playingVoiceObserver;
        public PlayingVoiceObserver PlayingVoiceObserver
        {
            get
            {
                // Created on first use, so observers can register before Awake runs.
                if (playingVoiceObserver == null) playingVoiceObserver = new PlayingVoiceObserver();
                return playingVoiceObserver;
            }
            private set { playingVoiceObserver = value; }
        }

        [SerializeField]
        private string _dictionaryDicLURL;
        public string dictionaryDicLURL { get { return _dictionaryDicLURL; } }
        [SerializeField]
        private string _dictionaryVoiceLURL;
        public string dictionaryVoiceLURL { get { return _dictionaryVoiceLURL; } }
        [SerializeField]
        public PhraseDetailEvent phraseDetailEventListener = new PhraseDetailEvent();

        private Coroutine coroutine = null;

        public bool IsNowPlay { get; private set; } = false;

        private PlayingVoiceObserver observer;
        /// <summary>
        /// Gives one listener the current state directly, without registering it with the observer.
        /// </summary>
        public void Pull(INowPlayingVoice playingVoice)
        {
            Debug.Log("状態　isNowPlay." + IsNowPlay);
            playingVoice.OnPlayingVoice(IsNowPlay);
        }

        Queue<AudioClip> SpeakQueue { get; set; }

        UnityAction OnComplete { get; set; }

        protected void Awake()
        {
            // Keeps the first instance; a later one destroys its whole GameObject along with
            // anything else on it.
            if (instance != null)
            {
                Debug.LogErrorFormat("ToshibaTTSWrapperMain seems to be instantiated twice");
                Destroy(this.gameObject);
                return;
            }

            instance = this;

            audioSource = GetComponent<AudioSource>();
            Speaker.playOnAwake = false;
            Debug.LogFormat("Initializing TTS native Instace {0}", TextToSpeech.Instance);
        }

        /// <summary>
        /// 単体で再生する場合に使います
        /// </summary>
        /// <param name="voiceData"></param>
        public void Play(AudioClip voiceData)
        {
            if (voiceData == null)
            {
                Debug.Log("AudioClipが存在しません");
                return;
            }

            Speaker.clip = voiceData;
            Speaker.PlayOneShot(Speaker.clip);
        }

        public void Play(Phrase[] audioClips, UnityAction onCompleted = null, float afterWaitSecond = 0f)
        {

            // Cancelling an earlier sequence drops its callback and sends no false notice; the new
            // coroutine sends true again at once.
            if (coroutine != null)
            {
                if (Speaker.isPlaying)
                    Speaker.Stop();
                StopCoroutine(coroutine);
                coroutine = null;
            }

            coroutine = StartCoroutine(ContinuousPlay(audioClips, onCompleted, afterWaitSecond));
        }

        IEnumerator ContinuousPlay(Phrase[] audioClips, UnityAction callback, float afterWaitSecond = 0f)
        {
            OnComplete = callback;

            IsNowPlay = true;
            PlayingVoiceObserver.Notify(IsNowPlay);

            AudioClip[] clips = new AudioClip[audioClips.Length];

            for (int i = 0; i < audioClips.Length; i++)
            {
                clips[i] = audioClips[i].Clip;
            }

            int cnt = 0;

            // The queue and audioClips stay parallel, so cnt indexes the phrase whose clip was
            // just dequeued.
            SpeakQueue = new Queue<AudioClip>(clips);

            while (true)
            {
                if (SpeakQueue.Count < 1) break;
                Speaker.clip = SpeakQueue.Dequeue();
                Speaker.PlayOneShot(Speaker.clip);

                if (audioClips[cnt].Details != null)
                {
                    foreach (var detail in audioClips[cnt].Details)
                    {
                        // A negative time fires the detail at once and then waits the whole clip
                        // length, or one frame if the clip is null. Otherwise the detail fires
                        // after its delay, e.g. 1500 ms waits 1.5 s. Waits add up in order, so
                        // each delay counts from the previous detail, not from the clip's start.
                        if (detail.timeInMilliseconds < 0)
                        {
                            phraseDetailEventListener.Invoke(detail);
                            if (Speaker.clip == null)
                            {
                                yield return null;
                            }
                            else
                            {
                                yield return new WaitForSecondsRealtime(Speaker.clip.length);
                            }
                        }
                        else
                        {
                            yield return new WaitForSecondsRealtime((float)detail.timeInMilliseconds / 1000f);
                            phraseDetailEventListener.Invoke(detail);
                        }
                    }
                }

                cnt++;
                // Then waits until the AudioSource stops, which may be at once if the detail waits
                // already covered the clip.
                yield return new WaitForAudioPlay(Speaker);
            }

            // Scaled game time, unlike the realtime waits above, so a zero timeScale holds the
            // sequence here.
            yield return new WaitForSeconds(afterWaitSecond);

            // Reached only when the sequence runs to its end, so the callback fires only in that
            // case.
            IsNowPlay = false;
            // 再生終わり通知
            PlayingVoiceObserver.Notify(IsNowPlay);
            // 再生終わりコールバック
            if (OnComplete != null) OnComplete();
        }

        /// <summary>
        /// Stops the audio and the running sequence; its callback never fires, and listeners of a
        /// sequence still playing get the stop notice.
        /// </summary>
        public void Stop()
        {
            if (coroutine != null)
            {
                if (Speaker.isPlaying)
                    Speaker.Stop();
                StopCoroutine(coroutine);
                coroutine = null;
                if (IsNowPlay)
                {
                    IsNowPlay = false;
                    PlayingVoiceObserver.Notify(IsNowPlay);
                }
            }
        }
    }

    /// <summary>
    /// AudioSourceの再生終了を待つCustomYieldInstruction
    /// </summary>
    public class WaitForAudioPlay : CustomYieldInstruction
    {
        public AudioSource target;
        public WaitForAudioPlay(AudioSource target)
        {
            this.target = target;
        }
        /// <summary>
        /// True while the source plays, so the coroutine resumes on the first frame it finds the
        /// source silent.
        /// </summary>
        public override bool keepWaiting
        {
            get
            {
                return target.isPlaying;
            }
        }
    }
}
