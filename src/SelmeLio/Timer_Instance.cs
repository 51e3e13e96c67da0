using System.Collections;
using UnityEngine;
using static Message_Data;
namespace SelmeLio
{
    public class Timer_Instance : MonoBehaviour
    {
        public static    Timer_Instance instance { get; private set; }
        public           Timer_Text     text;
        int              remainingHour;      // 'Timer_Instance' setup & constantly updates, this is for when it resets the time when 'timer' sets time at the end of the time remaining 
        int              remainingMinute;
        int              remainingSecond;

        private          System.DateTime start           => Timer.startTime;
        private          System.DateTime end             => Timer.endTime;
        public System.TimeSpan           GetRemainingTime => end - System.DateTime.Now;
        Timer            timer;

        private          bool            isPlayingTimerStopSound;

        IEnumerator UpdateSecond()
        {
            int elapsedTimeInSecondBeforeShowMessage = 0;

            int timeToWaitForNextMessageInSecond     = 0;
            // This runs once before the loop, so a message can appear as soon as the alarm starts.
            SetWhenNextDialogueWillShow_ONE_TIME_SETUP(
                ref timeToWaitForNextMessageInSecond); // call this once, so message appear WHEN THE ALARM START


            // The cast truncates, so the loop ends once less than one whole second remains, not at
            // exactly zero.
            while ((int)GetRemainingTime.TotalSeconds > 0)
            {
                remainingSecond = GetRemainingTime.Seconds;
                text.SetSecond(GetRemainingTime.Seconds);

                ShowDialogueBaseOnRemainingTime(ref elapsedTimeInSecondBeforeShowMessage,
                                                ref timeToWaitForNextMessageInSecond); // check time has passed, then show message


                // WaitUntil polls every frame until the seconds component changes, so each loop
                // pass stands for about one elapsed second. The message counter relies on this.
                yield return new WaitUntil(() => remainingSecond != GetRemainingTime.Seconds);
            }

            instance.text.SetValue(0, 0, 0);
            Timer_Setting.scrollValue = Vector3Int.zero;
            // Unity defers Destroy to the end of the frame, so the dialogue line below still runs
            // on this object.
            DestroyInstance();

            timer.SetDialogueBox("エクスプロージョンっ!!!");
        }



        IEnumerator UpdateMinute()
        {
            while (GetRemainingTime.TotalSeconds > 0)
            {
                remainingMinute = GetRemainingTime.Minutes;
                text.SetMinute(GetRemainingTime.Minutes);

                yield return new WaitUntil(() => remainingMinute != GetRemainingTime.Minutes);
            }

            text.SetMinute(0);
        }

        IEnumerator UpdateHour()
        {
            while (GetRemainingTime.TotalSeconds > 0)
            {
                remainingHour = GetRemainingTime.Hours;
                text.SetHour(GetRemainingTime.Hours);

                yield return new WaitUntil(() => remainingHour != GetRemainingTime.Hours);
            }

            text.SetHour(0);
        }


        void SetupAlarmText()
        {
            text.SetHour(GetRemainingTime.Hours);
            text.SetMinute(GetRemainingTime.Minutes);
            text.SetSecond(GetRemainingTime.Seconds);

            StartCoroutine(UpdateSecond());
            StartCoroutine(UpdateMinute());
            StartCoroutine(UpdateHour());
        }

        void DestructSelf()
        {
            Destroy(gameObject);
        }

        #region Tentang Pesan timmer

        void StopWhenRemainingTimeBelowZero()
        {
            Timer_SpeakParts.PlayTimerSet();
            timer.SetDialogueBoxTimerSet();
        }

        void ShowDialogueBaseOnRemainingTime(ref int elapsedTimeInSecondBeforeShowMessage,
                                             ref int nextWaitTimeInSeconds)
        {
            elapsedTimeInSecondBeforeShowMessage += 1;
            // The counter must equal the wait exactly, so a message fires once per interval.
            // SetWhenNextDialogueWillShow resets the counter to 0.
            if (elapsedTimeInSecondBeforeShowMessage ==
                nextWaitTimeInSeconds) //next wait If time remaining has passed.. execute and show message
                if (GetRemainingTime.TotalSeconds >
                    1)                 //apabila remainingtime detik bukan ==0 dan >1 dan dia sudah waktunya render suara maka muncul message
                    SetWhenNextDialogueWillShow(ref elapsedTimeInSecondBeforeShowMessage, ref nextWaitTimeInSeconds);
        }

        void SetWhenNextDialogueWillShow(ref int elapsedTimeInSecondBeforeShowMessage, ref int nextWaitTimeInSeconds)
        {
            timer.SetActiveDialogueBox(true);
            // Above 6 s the time is wrapped in a sentence. In the last seconds the bare time text
            // is shown.
            if (GetRemainingTime.TotalSeconds > 6)
                timer.SetDialogueBox("残り" + GetRemainingTimeAsString(GetRemainingTime) + "ですよ。");
            else
                timer.SetDialogueBox(GetRemainingTimeAsString(GetRemainingTime));

            elapsedTimeInSecondBeforeShowMessage = 0;

            if (GetRemainingTime.TotalSeconds >
                600)                                                      //>= 10 menit remaining bakal delay selama 5 menit sekali muncul pesan
            {
                nextWaitTimeInSeconds = (int)GetRemainingTime.TotalSeconds -
                                        300;                              //delay selama 5 menit dengan waktu remaining

                // Example: 1800 s remaining gives 1500, which is capped to 600, so messages repeat
                // every 10 minutes; 800 s gives 500, so the next message comes at 300 s.
                if (nextWaitTimeInSeconds > 600) //remaining wait time
                    nextWaitTimeInSeconds =
                        600;

                if (GetRemainingTime.TotalSeconds > 3600) //apabila lebih dari 1 jam maka tampilkan sisa waktu dalam 'jam'
                    Timer_SpeakParts.PlayRemainingHours();
                else
                    Timer_SpeakParts.PlayRemainingMinutes();

                timer.DeactiveDialogueBoxAfterSecondPassed(
                    3); // kasi delay sebelum systemnya Deactive dialog UInya karena memang bug untuk case ini , atau karena ini kasus udah mendekati waktunya. , jadi kasi timer bahwa setelah 3 detik baru deactive dialog UI jika t idak dibuat damanrfa tidak setelah berbicara

                return;
            }

            if (GetRemainingTime.TotalSeconds > 300) //>=5menit. remaining bakal delay selama 1 menit sekali muncul pesan
            {
                // Example: 420 s remaining gives 360, so the next message comes at 60 s remaining.
                nextWaitTimeInSeconds = (int)GetRemainingTime.TotalSeconds -
                                        60;                               //delay selama 1 menit dengan waktu remaining

                Timer_SpeakParts.PlayRemainingMinutes();


                timer.DeactiveDialogueBoxAfterSecondPassed(
                    3); // kasi delay sebelum systemnya Deactive dialog UInya karena memang bug untuk case ini , atau karena ini kasus udah mendekati waktunya. , jadi kasi timer bahwa setelah 3 detik baru deactive dialog UI jika t idak dibuat damanrfa tidak setelah berbicara

                return;
            }

            if (GetRemainingTime.TotalSeconds < 6) //alarm mau berbunyi
            {
                // The flag keeps the stop line and jingle to one play, even though this branch
                // runs every remaining second.
                if (!isPlayingTimerStopSound)
                {
                    // Order inside the callback: the jingle starts first, then the box is hidden
                    // and the timer stopped. StopWhenRemainingTimeBelowZero runs only when the
                    // jingle ends.
                    Timer_SpeakParts.PlayTimerStop(() =>
                    {
                        SoundController.instance.PlayJingle(SoundController.JINGLE.TIMER, StopWhenRemainingTimeBelowZero);
                        timer.SetActiveDialogueBox(false);
                        timer.StopTimer();
                    });
                    isPlayingTimerStopSound = true; //flag untuk yg hanyak sekali play: STOP TIMER
                }

                // A wait of 1 with the counter at 0 brings this method back on the next second.
                nextWaitTimeInSeconds = 1;

                return;
            }

            //remaining time is lower that 300s and above 6s 
            nextWaitTimeInSeconds = (int)GetRemainingTime.TotalSeconds - 5;
            Timer_SpeakParts.PlayRemainingMinutes();

            timer.DeactiveDialogueBoxAfterSecondPassed(
                3); // kasi delay sebelum systemnya Deactive dialog UInya karena memang bug untuk case ini , atau karena ini kasus udah mendekati waktunya. , jadi kasi timer bahwa setelah 3 detik baru deactive dialog UI jika t idak dibuat damanrfa tidak setelah berbicara
        }

        void SetWhenNextDialogueWillShow_ONE_TIME_SETUP(ref int timeToWaitForNextMessageInSecond)
        {
            // The remaining time is rounded so the first message lands on a round mark. Example:
            // 1234.6 s rounds to 1235, 1235 % 600 = 35, so the first message comes at 1200 s
            // remaining.
            int emtiHitungan = Mathf.RoundToInt((float)GetRemainingTime.TotalSeconds);

            if (GetRemainingTime.TotalSeconds > 600) //waktu > 10 menit
            {
                timeToWaitForNextMessageInSecond = emtiHitungan % 600;

                // An exact multiple of 600 would give 0, which the counter never equals, so a full
                // interval is used instead.
                if (timeToWaitForNextMessageInSecond == 0) timeToWaitForNextMessageInSecond = 600;
            }
            else if (GetRemainingTime.TotalSeconds > 300) //waktu > 5 menit
            {
                // Example: 420 s gives 120, so the first message comes at 300 s remaining.
                timeToWaitForNextMessageInSecond = emtiHitungan - 300;
            }
            else if (GetRemainingTime.TotalSeconds < 60 &&
                     GetRemainingTime.TotalSeconds > 6) //kurang dari 1 menit dan lebih dari 6 detik
            {
                // Example: 30 s gives 25, so the first message comes at 5 s remaining.
                timeToWaitForNextMessageInSecond = emtiHitungan - 5;
            }
            else if (GetRemainingTime.TotalSeconds <
                     119) //apabila time remaining dibawah 2 menit
                timeToWaitForNextMessageInSecond = emtiHitungan - 60;
            else
                timeToWaitForNextMessageInSecond = emtiHitungan % 300 -
                                                   60;
        }

        #endregion

        #region Static

        public static Timer_Instance CreateTimerInstance(Timer_Text text)
        {
            Timer_Instance instance = new GameObject("Timer Instance").AddComponent<Timer_Instance>();
            instance.text = text;

            #region Setup and grab beginning Timer_Instance_Remaining_time

            // These fields are seeded before the coroutines start. Each coroutine then overwrites
            // its own field on its first pass.
            instance.remainingHour   = instance.GetRemainingTime.Hours;
            instance.remainingMinute = instance.GetRemainingTime.Minutes;
            instance.remainingSecond = instance.GetRemainingTime.Seconds;

            #endregion

            // The instance outlives scene loads, so the countdown keeps running across scenes.
            DontDestroyOnLoad(instance.gameObject);
            instance.timer = Timer.instance;

            // The static field is set before the coroutines start, since with under a second left
            // UpdateSecond ends, and destroys the instance, inside SetupAlarmText.
            Timer_Instance.instance = instance;
            instance.SetupAlarmText();
            return instance;
        }

        public static void DestroyInstance()
        {
            // A second call is harmless, since the first call clears the field.
            if (instance == null) return;

            instance.DestructSelf();
            instance = null;
        }

        public static string GetRemainingTimeAsString(System.TimeSpan remainingTime)
        {
            string TimeDataText = string.Empty;

            // TotalHours folds whole days into the hour count. Example: 1 h 5 m 30 s gives
            // "1時間5分30".
            if ((int)remainingTime.TotalHours > 0)
                TimeDataText += ((int)remainingTime.TotalHours).ToString() + "時間";

            // A zero minute part is left out, so 1 h 0 m 10 s gives "1時間10".
            if ((int)remainingTime.TotalMinutes > 0 && remainingTime.Minutes > 0) //◯分
                TimeDataText += remainingTime.Minutes.ToString() + "分";

            if (remainingTime.Seconds > 0)
                TimeDataText += remainingTime.Seconds.ToString();

            return TimeDataText;
        }

        #endregion
    }
}
