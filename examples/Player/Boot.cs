using UnityEngine;

/// <summary>The boot objects that the first scene holds and that live on through every scene load.</summary>
public static class Boot
{
    public static void Build()
    {
        new GameObject("Purchaser", typeof(SelmeLio.Purchaser));
        new GameObject("DownloadManager", typeof(Dravetix.CommonUtilities.DownloadManager));
        new GameObject("StackSceneManager", typeof(SelmeLio.StackSceneManager));
    }
}
