/*
 * Creates the objects that the first scene holds, before any other scene loads. VoiceSpeak and
 * SoundController are kept across scene loads here. DownloadManager and Purchaser do the same in
 * their own Awake.
 */
using Dravetix.CommonUtilities;
using Dravetix.NativeSoundRecorder;
using Dravetix.ToshibaTTSWrapper;
using SelmeLio;
using UnityEngine;

/// <summary>The boot objects that the first scene holds and that live on through every scene load.</summary>
public static class Boot
{
    /// <summary>
    /// Each object gets its component at creation. Purchaser's Awake, for example, loads the item
    /// catalogue and the save data.
    /// </summary>
    public static void Build()
    {
        new GameObject("AssetBundleManager", typeof(AssetBundleManager));
        Object.DontDestroyOnLoad(new GameObject("VoiceSpeak", typeof(AudioSource), typeof(VoiceSpeak)));
        Object.DontDestroyOnLoad(new GameObject("SoundController", typeof(AudioSource), typeof(SoundController)));
        new GameObject("VoiceTriggerReceiver", typeof(VoiceTriggerReceiver));
        new GameObject("Purchaser", typeof(SelmeLio.Purchaser));
        new GameObject("DownloadManager", typeof(Dravetix.CommonUtilities.DownloadManager));
        new GameObject("StackSceneManager", typeof(SelmeLio.StackSceneManager));
    }
}
