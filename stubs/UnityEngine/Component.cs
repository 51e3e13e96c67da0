// Stand-in for the Unity engine: Component, Behaviour and MonoBehaviour with their lifecycle calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public partial class Component : Object
    {
        internal bool awoken;

        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public override string name { get { return gameObject.name; } }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

        public T GetComponentInChildren<T>(bool includeInactive = false) { return gameObject.GetComponentInChildren<T>(includeInactive); }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return gameObject.GetComponentsInChildren<T>(includeInactive); }

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            gameObject.SendMessage(methodName, value, options);
        }

        public void SendMessage(string methodName, SendMessageOptions options) { gameObject.SendMessage(methodName, null, options); }

        internal virtual void OnBecameActive()
        {
            if (!awoken)
            {
                awoken = true;
                SendLifecycle("Awake");
            }
        }

        internal virtual void OnBecameInactive() { }

        static readonly Dictionary<(Type, string), MethodInfo> lifecycle = new Dictionary<(Type, string), MethodInfo>();

        internal static MethodInfo FindLifecycle(Type type, string method)
        {
            lock (lifecycle)
            {
                if (!lifecycle.TryGetValue((type, method), out var found))
                {
                    for (var t = type; t != null && found == null; t = t.BaseType)
                    {
                        found = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                    }
                    lifecycle[(type, method)] = found;
                }
                return found;
            }
        }

        internal void SendLifecycle(string method)
        {
            var m = FindLifecycle(GetType(), method);
            if (m == null) return;
            EngineLoop.Guard(() =>
            {
                var result = m.Invoke(this, null);
                // Any lifecycle method that returns an IEnumerator is run as a coroutine here,
                // Awake and OnEnable included. Unity runs only Start as a coroutine among these.
                if (result is IEnumerator routine && this is MonoBehaviour mb) mb.StartCoroutine(routine);
            });
        }
    }

    public partial class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                if (!awoken || !gameObject.activeInHierarchy) return;
                if (value) Enable();
                else SendLifecycle("OnDisable");
            }
        }

        public bool isActiveAndEnabled { get { return isEnabled && gameObject.activeInHierarchy; } }

        internal override void OnBecameActive()
        {
            base.OnBecameActive();
            if (isEnabled && !destroyed && gameObject.activeInHierarchy) Enable();
        }

        internal override void OnBecameInactive()
        {
            if (isEnabled && awoken) SendLifecycle("OnDisable");
        }

        void Enable()
        {
            SendLifecycle("OnEnable");
            if (this is MonoBehaviour mb && !mb.started) EngineLoop.pendingStart.Add(mb);
        }
    }

    public partial class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) { return EngineLoop.StartCoroutine(this, routine); }

        public Coroutine StartCoroutine(string methodName)
        {
            var m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // A name with no matching method leaves m null, so the Invoke throws, whereas Unity
            // logs an error instead.
            return EngineLoop.StartCoroutine(this, (IEnumerator)m.Invoke(this, null));
        }

        public void StopCoroutine(Coroutine routine) { if (routine != null) routine.done = true; }

        public void StopAllCoroutines() { EngineLoop.StopCoroutines(this); }

        internal override void OnBecameInactive()
        {
            base.OnBecameInactive();
            StopAllCoroutines();
        }
    }
}
