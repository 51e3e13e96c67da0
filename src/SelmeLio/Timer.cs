using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace SelmeLio
{
    /// <summary>
    /// The timer screen: the countdown's start and end time, set by the start button, and the
    /// character's dialogue box.
    /// </summary>
    public class Timer : MonoBehaviour
    {
        public static Timer instance;
        public static System.DateTime startTime;
        public static System.DateTime endTime;

        [SerializeField]
        GameObject dialogueBox;
        [SerializeField]
        Text dialogueText;

        void Awake()
        {
            instance = this;
        }

        /// <summary>
        /// Shows the box with the given text.
        /// </summary>
        public void SetDialogueBox(string message)
        {
            dialogueText.text = message;
            SetActiveDialogueBox(true);
        }

        public void SetDialogueBoxTimerSet()
        {
            SetDialogueBox(Message_Data.TimerSet);
        }

        public void SetActiveDialogueBox(bool active)
        {
            dialogueBox.SetActive(active);
        }

        public void DeactiveDialogueBoxAfterSecondPassed(int second)
        {
            StartCoroutine(DeactiveDialogueBox(second));
        }

        IEnumerator DeactiveDialogueBox(int second)
        {
            yield return new WaitForSeconds(second);
            SetActiveDialogueBox(false);
        }

        /// <summary>
        /// The alarm has been said: a pending hiding of the box is called off. The countdown
        /// itself runs on in Timer_Instance until zero.
        /// </summary>
        public void StopTimer()
        {
            StopAllCoroutines();
        }
    }
}
