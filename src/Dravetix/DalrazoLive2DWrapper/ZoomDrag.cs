using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Dravetix.DalrazoLive2DWrapper {
    /// <summary>
    /// Two-finger zoom and pan of the model image on the UI side, for when the camera zoom is off: the change of
    /// finger distance scales the image within its sizes, the move of their midpoint moves it. Each step is told
    /// to the pinch and pan handlers on this object.
    /// </summary>
    public class ZoomDrag : MonoBehaviour {
        [SerializeField]
        private float minScale = 1f;
        [SerializeField]
        private float maxScale = 3f;

        static readonly ExecuteEvents.EventFunction<IPinchHandler> pinchHandler =
            (handler, data) => handler.OnPinch((PinchRotateEventData)data);
        static readonly ExecuteEvents.EventFunction<IPanningHandler> panningHandler =
            (handler, data) => handler.OnPanning((PinchRotateEventData)data);

        private RectTransform image;
        private float startDistance;
        private float startScale;
        private Vector2 lastMidpoint;

        void Start() {
            image = GetComponentInChildren<RawImage>().rectTransform;
        }

        void Update() {
            if (Input.touchCount < 2) {
                return;
            }

            Touch touchZero = Input.GetTouch(0);
            Touch touchOne = Input.GetTouch(1);
            float distance = Vector2.Distance(touchZero.position, touchOne.position);
            Vector2 midpoint = new Vector2((touchZero.position.x + touchOne.position.x) / 2f,
                (touchZero.position.y + touchOne.position.y) / 2f);

            if (touchZero.phase == TouchPhase.Began || touchOne.phase == TouchPhase.Began) {
                startDistance = distance;
                startScale = image.localScale.x;
                lastMidpoint = midpoint;
                return;
            }

            if (touchZero.phase != TouchPhase.Moved && touchOne.phase != TouchPhase.Moved) {
                return;
            }

            float scale = Mathf.Clamp(startScale * distance / startDistance, minScale, maxScale);
            if (scale != image.localScale.x) {
                image.localScale = new Vector3(scale, scale, 1f);
                ExecuteEvents.Execute(gameObject, new PinchRotateEventData(null), pinchHandler);
            }

            Vector2 move = midpoint - lastMidpoint;
            lastMidpoint = midpoint;
            if (move.x != 0f || move.y != 0f) {
                image.anchoredPosition += move;
                ExecuteEvents.Execute(gameObject, new PinchRotateEventData(null), panningHandler);
            }
        }
    }
}
