using UnityEngine.EventSystems;

namespace Dravetix.DalrazoLive2DWrapper {
    /// <summary>
    /// A step of a two-finger gesture on the model image, as ZoomDrag tells it.
    /// </summary>
    public class PinchRotateEventData : BaseEventData {
        public PinchRotateEventData(EventSystem eventSystem) : base(eventSystem) { }
    }

    /// <summary>
    /// Told when two fingers zoom the model image.
    /// </summary>
    public interface IPinchHandler : IEventSystemHandler {
        void OnPinch(PinchRotateEventData data);
    }

    /// <summary>
    /// Told when two fingers move the model image.
    /// </summary>
    public interface IPanningHandler : IEventSystemHandler {
        void OnPanning(PinchRotateEventData data);
    }
}
