// Stand-in for the Unity engine: Transform and RectTransform trees (positions add up, rotation is held only).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Transform : Component, IEnumerable
    {
        readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }

        public Vector3 localPosition;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Vector3 position
        {
            // World position here is just the parents' local positions added up, while Unity also
            // applies each parent's rotation and scale.
            get { return parent == null ? localPosition : parent.position + localPosition; }
            set { localPosition = parent == null ? value : value - parent.position; }
        }

        /// <summary>
        /// Always (0, 0, 1) in this stub, whatever the rotation, while Unity turns it with the
        /// rotation.
        /// </summary>
        public Vector3 forward { get { return new Vector3(0, 0, 1); } }

        public Transform root { get { return parent == null ? this : parent.root; } }

        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index) { return children[index]; }

        public void SetParent(Transform newParent) { SetParent(newParent, true); }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            var wasActive = gameObject.activeInHierarchy;
            var world = position;
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
            if (worldPositionStays) position = world;
            if (!wasActive && gameObject.activeInHierarchy) gameObject.Activate();
            else if (wasActive && !gameObject.activeInHierarchy) gameObject.Deactivate();
        }

        /// <summary>Finds a descendant by name or by a path such as "Parameters/ParamEyeLOpen".</summary>
        public Transform Find(string path)
        {
            var t = this;
            foreach (var part in path.Split('/'))
            {
                t = t.children.Find(c => c.name == part);
                if (t == null) return null;
            }
            return t;
        }

        public IEnumerator GetEnumerator() { return new List<Transform>(children).GetEnumerator(); }

        internal void TakeOver(Transform old)
        {
            parent = old.parent;
            if (parent != null) parent.children[parent.children.IndexOf(old)] = this;
            children.AddRange(old.children);
            foreach (var c in children) c.parent = this;
            CopyFrom(old);
        }

        internal virtual void CopyFrom(Transform other)
        {
            localPosition = other.localPosition;
            rotation = other.rotation;
            localScale = other.localScale;
        }
    }

    public partial class RectTransform : Transform
    {
        public Vector2 sizeDelta;
        public Vector2 anchoredPosition;

        internal override void CopyFrom(Transform other)
        {
            base.CopyFrom(other);
            if (other is RectTransform rt)
            {
                sizeDelta = rt.sizeDelta;
                anchoredPosition = rt.anchoredPosition;
            }
        }
    }
}
