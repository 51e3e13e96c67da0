/*
 * Dragging on this UI element makes the Live2D model look toward the pointer through Live2DMain,
 * and ending the drag stops the look.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Dravetix.DalrazoLive2DWrapper {
    public class TouchLook : MonoBehaviour, IDragHandler,IEndDragHandler {
        public void OnDrag(PointerEventData eventData) {
            Live2DMain.instance.LookAt(Input.mousePosition);
        }
        
        public void OnEndDrag(PointerEventData eventData) {
            Live2DMain.instance.StopLook();
        }
    }
}
