// Stand-in for the Unity engine: the video namespace, which DalrazoLive2DAnimation names without using it.
namespace UnityEngine.Video
{
    public partial class VideoPlayer : Behaviour { }
}
