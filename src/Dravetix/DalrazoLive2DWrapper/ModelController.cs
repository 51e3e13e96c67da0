/*
 * Pans and zooms this object's orthographic camera with two fingers. While a finger moves, a
 * distance change over pinchOrSwipeDecision counts as a pinch that resizes the camera; a smaller
 * change counts as a swipe that moves the camera by the midpoint's motion. Results build up in
 * cameraPosition and cameraSize and are written to the camera together. Baselines are set when a
 * finger begins and re-read from the camera when one ends.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Dravetix.DalrazoLive2DWrapper {
    public class ModelController : MonoBehaviour {
        [SerializeField]
        private float pinchOrSwipeDecision = 80;
        
        private Camera modelCamera;
        private Vector2[] startPosition;

        [SerializeField]
        float miniCameraSize = 0.9f;
        [SerializeField]
        float maxCameraSize = 1.5f;
        
        [SerializeField]
        float pinchSpeed = 0.0001f;
        [SerializeField]
        private float swipeSpeed = 0.001f;

        [SerializeField]
        float swipeRightRange = -9.7f;
        [SerializeField]
        float swipeLeftRange = -10.3f;
        [SerializeField]
        float swipeUpRange = 0.3f;
        [SerializeField]
        float swipeDownRange = -0.3f;
        private float cameraSize;

        Transform modelCameraRectTrans;
        private Vector3 cameraPosition;
        private float nowDisPosition;

        void Start() {
            // Caches the camera and its starting size and position, which Update adjusts from then
            // on.
            startPosition = new Vector2[2];

            modelCamera = gameObject.GetComponent<Camera>();
            modelCameraRectTrans = gameObject.GetComponent<Transform>();

            cameraSize = modelCamera.orthographicSize;
            cameraPosition = modelCameraRectTrans.position;
        }

        // Update is called once per frame
        void Update() {
            if (Input.touchCount >= 2) // if there are two touches on the device...
            {
                // Store both touches.
                var touchZero = Input.GetTouch(0);
                var touchOne = Input.GetTouch(1);

                // A new touch of either finger resets the baselines, so a second finger joining
                // later starts from the distance it makes.
                if (touchZero.phase == TouchPhase.Began || touchOne.phase == TouchPhase.Began) {
                    startPosition[0] = touchZero.position;
                    startPosition[1] = touchOne.position;
                    nowDisPosition = Vector2.Distance(touchZero.position, touchOne.position);
                    cameraSize = modelCamera.orthographicSize;
                }

                if (touchZero.phase == TouchPhase.Moved || touchOne.phase == TouchPhase.Moved) {
                    var Dic = Vector2.Distance(touchZero.position, touchOne.position);

                    Debug.Log("移動前後の2点間の距離の差は" + Mathf.Abs(nowDisPosition - Dic));
                    // Each swipe axis moves only while the camera's current position lies within
                    // that axis's range, and the new value is clamped to it. For example, the
                    // midpoint moving left from x=500 to x=400 adds 100 × 0.001 = 0.1 to the
                    // camera's x.
                    if (Mathf.Abs(nowDisPosition - Dic) <= pinchOrSwipeDecision) {
                        if (swipeLeftRange <= modelCameraRectTrans.position.x &&
                            modelCameraRectTrans.position.x <= swipeRightRange) {

                            var startX = (startPosition[0].x + startPosition[1].x) / 2.0f;
                            var nowX = (touchZero.position.x + touchOne.position.x) / 2.0f;

                            if (Mathf.Abs(startX - nowX) > 0) {
                                cameraPosition.x += (startX - nowX) * swipeSpeed;
                                if (cameraPosition.x > swipeRightRange) {
                                    cameraPosition.x = swipeRightRange;
                                }
                                else if (cameraPosition.x < swipeLeftRange) {
                                    cameraPosition.x = swipeLeftRange;
                                }
                            }
                        }

                        if (swipeDownRange <= modelCameraRectTrans.position.y &&
                            modelCameraRectTrans.position.y <= swipeUpRange) {
                            var startY = (startPosition[0].y + startPosition[1].y) / 2.0f;
                            var nowY = (touchZero.position.y + touchOne.position.y) / 2.0f;

                            if (Mathf.Abs(startY - nowY) > 0) {
                                cameraPosition.y += (startY - nowY) * swipeSpeed;
                                if (cameraPosition.y < swipeDownRange) {
                                    cameraPosition.y = swipeDownRange;
                                }
                                else if (cameraPosition.y > swipeUpRange) {
                                    cameraPosition.y = swipeUpRange;
                                }
                            }
                        }

                        // Moves the swipe baseline to the current touches, so each frame adds only
                        // its own motion.
                        startPosition[0] = touchZero.position;
                        startPosition[1] = touchOne.position;
                    }

                    if (Mathf.Abs(nowDisPosition - Dic) > pinchOrSwipeDecision) {
                        // The (int) cast truncates the distance change before scaling. For
                        // example, fingers 200 px farther apart than at the start shrink the size
                        // by 0.02, which zooms in, and this step repeats on every frame a finger
                        // moves.
                        cameraSize -= (int)(Dic - nowDisPosition) * pinchSpeed;
                        // The clamp applies only while the camera's current size is within the
                        // min–max range.
                        if (modelCamera.orthographicSize >= miniCameraSize &&
                            modelCamera.orthographicSize <= maxCameraSize) {
                            if (cameraSize > maxCameraSize) {
                                cameraSize = maxCameraSize;
                            }

                            if (cameraSize < miniCameraSize) {
                                cameraSize = miniCameraSize;
                            }
                        }

                        startPosition[0] = touchZero.position;
                        startPosition[1] = touchOne.position;
                    }

                    // Both values are written on every frame where a finger moved, even if neither
                    // branch changed them.
                    modelCameraRectTrans.position = cameraPosition;
                    modelCamera.orthographicSize = cameraSize;
                }

                // Re-reading from the camera when a finger lifts keeps the next gesture from
                // starting on stale values.
                if (touchZero.phase == TouchPhase.Ended || touchOne.phase == TouchPhase.Ended) {
                    cameraSize = modelCamera.orthographicSize;
                    cameraPosition = modelCameraRectTrans.position;
                }

            }
        }
    }
}
