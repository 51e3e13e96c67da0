/*
 * Turns a click on the model's UI area into a tap. It reports through tapEvent whether the click
 * hit the model image. On a hit, it triggers a random name from tappedAnimation on the first
 * DalrazoLive2DAnimation found in the scene. Pinch, pan and drag callbacks only stamp
 * lastOtherUIEvent, and clicks within minIntervalFromOtherUIEvents seconds of that stamp are
 * dropped.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Dravetix.DalrazoLive2DWrapper {
    [System.Serializable]
    class TapEvent : UnityEvent<bool> { }

    public class Live2DTap : MonoBehaviour, IPointerClickHandler, IPinchHandler, IPanningHandler,IEndDragHandler,IDragHandler {
        [SerializeField]
        private string[]                                           tappedAnimation = default;

        [SerializeField]
        RawImage                                                   live2dImage = default;

        [SerializeField] private TapEvent tapEvent;

        DalrazoLive2DAnimation _live2DAnimator;
        DalrazoLive2DAnimation live2DAnimator {
            get {
                if (_live2DAnimator == null) {
                    _live2DAnimator = GameObject.FindObjectOfType<DalrazoLive2DAnimation>();
                }

                return _live2DAnimator;
            }
        }

        /// <summary>
        /// 他のUI系イベントの発生タイミングとぶつかるとよろしくないので、そのタイミングを避ける。
        /// </summary>
        [SerializeField]
        private float minIntervalFromOtherUIEvents = 0.75f;
        float lastOtherUIEvent = 0f;

        void Awake() {

        }

        public void OnPointerClick(PointerEventData eventData) {
            // realtimeSinceStartup ignores timeScale. For example, with the default interval, a
            // drag at 10.0s blocks clicks until 10.75s.
            if (Time.realtimeSinceStartup - lastOtherUIEvent < minIntervalFromOtherUIEvents) {
                return;
            }

            bool result = true;
            if (live2dImage != null) {
                // With an image set, a hit needs the mouse inside its rectangle and then the
                // image's own Raycast to pass. Without an image, every click counts as a hit.
                if (result &= RectTransformUtility.RectangleContainsScreenPoint(live2dImage.GetComponent<RectTransform>(), Input.mousePosition)) {
                    result &= live2dImage.Raycast(Input.mousePosition, Camera.main);
                }
            }

            tapEvent.Invoke(result);

            if (result) {
                // Integer Random.Range excludes the upper bound, so ptn is a valid index. An empty
                // array gives 0, which the length check keeps from being used.
                int ptn = Random.Range(0, tappedAnimation.Length);
                if (tappedAnimation != null && tappedAnimation.Length > 0 && live2DAnimator != null) {
                    live2DAnimator.TriggerAnimation(tappedAnimation[ptn]);
                }
            }
        }

        public void OnPinch(PinchRotateEventData data) {
            lastOtherUIEvent = Time.realtimeSinceStartup;
        }

        public void OnPanning(PinchRotateEventData data) {
            lastOtherUIEvent = Time.realtimeSinceStartup;
        }

        public void OnEndDrag(PointerEventData eventData) {
            lastOtherUIEvent = Time.realtimeSinceStartup;
        }

        public void OnDrag(PointerEventData eventData) {
            lastOtherUIEvent = Time.realtimeSinceStartup;
        }
    }
}
