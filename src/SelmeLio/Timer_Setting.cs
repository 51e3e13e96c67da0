using UnityEngine;

namespace SelmeLio
{
    /// <summary>
    /// The timer's setting scrolls: scrollValue holds the hours, minutes and seconds they show.
    /// </summary>
    public static class Timer_Setting
    {
        public static Vector3Int scrollValue;
    }
}
