// Stand-in for the Unity engine: GameObject with its components, active state and messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public sealed partial class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool dontDestroyOnLoad;
        /// <summary>A prefab asset: never awake, never updated; its clones come out active.</summary>
        internal bool isAsset;
        bool active = true;

        /// <summary>
        /// Any int is accepted here; Unity keeps a layer within 0 to 31 and logs an error for other
        /// values.
        /// </summary>
        public int layer;
        /// <summary>
        /// Any string can be assigned here, while Unity throws when the tag is not defined in the
        /// project.
        /// </summary>
        public string tag = "Untagged";

        public GameObject() : this("New Game Object") { }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = (components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform());
            Attach(transform);
            EngineLoop.Register(this);
            foreach (var type in components)
            {
                if (!typeof(Transform).IsAssignableFrom(type)) AddComponent(type);
            }
        }

        /// <summary>A prefab asset as a scene file or an asset bundle holds it.</summary>
        public static GameObject CreatePrefab(string name, params Type[] components)
        {
            var go = new GameObject(name) { isAsset = true };
            foreach (var type in components) go.AddComponent(type);
            return go;
        }

        public Transform transform { get; private set; }

        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get { return !destroyed && !IsAssetTree && active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        bool IsAssetTree { get { return transform.root.gameObject.isAsset; } }

        public void SetActive(bool value)
        {
            if (active == value) return;
            var wasActive = activeInHierarchy;
            active = value;
            if (!wasActive && activeInHierarchy) Activate();
            else if (wasActive && !activeInHierarchy) Deactivate();
        }

        /// <summary>Awake and OnEnable for every component of the tree that has just become active.</summary>
        internal void Activate()
        {
            if (EngineLoop.loading > 0) return;
            foreach (var c in components.ToList()) c.OnBecameActive();
            foreach (Transform child in transform)
            {
                if (child.gameObject.activeSelf) child.gameObject.Activate();
            }
        }

        internal void Deactivate()
        {
            foreach (var c in components.ToList()) c.OnBecameInactive();
            foreach (Transform child in transform)
            {
                if (child.gameObject.activeSelf) child.gameObject.Deactivate();
            }
        }

        void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent require in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (GetComponent(require.m_Type0) == null) AddComponent(require.m_Type0);
            }
            if (typeof(Transform).IsAssignableFrom(type))
            {
                if (type == typeof(RectTransform) && !(transform is RectTransform)) ReplaceTransform(new RectTransform());
                return transform;
            }
            var c = (Component)Activator.CreateInstance(type, true);
            Attach(c);
            if (activeInHierarchy && EngineLoop.loading == 0) c.OnBecameActive();
            return c;
        }

        void ReplaceTransform(Transform t)
        {
            var old = transform;
            t.gameObject = this;
            components[components.IndexOf(old)] = t;
            transform = t;
            t.TakeOver(old);
        }

        internal void RemoveComponent(Component c)
        {
            if (activeInHierarchy) c.OnBecameInactive();
            c.SendLifecycle("OnDestroy");
            components.Remove(c);
            c.destroyed = true;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(Type type) { return components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c)); }

        public T[] GetComponents<T>() { return components.Where(c => !c.destroyed && c is T).Cast<T>().ToArray(); }

        public T GetComponentInChildren<T>(bool includeInactive = false) { return GetComponentsInChildren<T>(includeInactive).FirstOrDefault(); }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var result = new List<T>();
            CollectInChildren(result, includeInactive);
            return result.ToArray();
        }

        void CollectInChildren<T>(List<T> result, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy && !IsAssetTree) return;
            result.AddRange(GetComponents<T>());
            foreach (Transform child in transform) child.gameObject.CollectInChildren(result, includeInactive);
        }

        /// <summary>Calls the named method, private ones too, on every MonoBehaviour of this object.</summary>
        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool received = false;
            foreach (var c in components.OfType<MonoBehaviour>().ToList())
            {
                var method = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method == null) continue;
                received = true;
                var args = method.GetParameters().Length == 0 ? null : new[] { value };
                EngineLoop.Guard(() => method.Invoke(c, args));
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }

        /// <summary>Finds an active object by name, or by a path such as "Canvas/Panel".</summary>
        public static GameObject Find(string name)
        {
            var parts = name.TrimStart('/').Split('/');
            foreach (var go in EngineLoop.AllGameObjects())
            {
                if (!go.activeInHierarchy || go.name != parts[parts.Length - 1]) continue;
                if (parts.Length == 1) return go;
                var root = go.transform;
                for (int i = 1; i < parts.Length && root != null; i++) root = root.parent;
                if (root != null && root.name == parts[0] && root.Find(string.Join("/", parts.Skip(1))) == go.transform) return go;
            }
            return null;
        }

        /// <summary>Copies the tree with fresh components; the copied root stays inactive until Instantiate ends.</summary>
        internal GameObject CloneTree(Dictionary<object, object> map, Transform parent)
        {
            var clone = new GameObject(name) { active = parent != null && active, layer = layer, tag = tag };
            map[this] = clone;
            if (transform is RectTransform) clone.ReplaceTransform(new RectTransform());
            map[transform] = clone.transform;
            clone.transform.CopyFrom(transform);
            if (parent != null) clone.transform.SetParent(parent, false);
            foreach (var c in components)
            {
                if (c is Transform || c.destroyed) continue;
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                clone.Attach(copy);
                map[c] = copy;
            }
            foreach (Transform child in transform) child.gameObject.CloneTree(map, clone.transform);
            return clone;
        }

        internal void DestroyNow()
        {
            if (destroyed) return;
            foreach (Transform child in transform.Cast<Transform>().ToList()) child.gameObject.DestroyNow();
            if (activeInHierarchy) Deactivate();
            foreach (var c in components.ToList())
            {
                c.SendLifecycle("OnDestroy");
                c.destroyed = true;
            }
            transform.SetParent(null);
            destroyed = true;
            EngineLoop.Unregister(this);
        }
    }
}
