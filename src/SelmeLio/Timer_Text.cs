/*
 * Holds hours, minutes and seconds and rewrites the Text after each setter. Minutes and seconds
 * are padded to two digits and hours are not: 1, 5, 9 shows "1:05:09" and 12, 0, 0 shows
 * "12:00:00".
 */
using UnityEngine;
using UnityEngine.UI;

namespace SelmeLio
{
    /// <summary>
    /// The countdown's time text, shown as h:mm:ss.
    /// </summary>
    public class Timer_Text : MonoBehaviour
    {
        [SerializeField]
        Text text;

        int hour;
        int minute;
        int second;

        public void SetHour(int hour)
        {
            this.hour = hour;
            Refresh();
        }

        public void SetMinute(int minute)
        {
            this.minute = minute;
            Refresh();
        }

        public void SetSecond(int second)
        {
            this.second = second;
            Refresh();
        }

        /// <summary>
        /// Sets all three values before a single refresh, so no half-updated time is ever shown.
        /// </summary>
        public void SetValue(int hour, int minute, int second)
        {
            this.hour = hour;
            this.minute = minute;
            this.second = second;
            Refresh();
        }

        void Refresh()
        {
            text.text = string.Format("{0}:{1:00}:{2:00}", hour, minute, second);
        }
    }
}
