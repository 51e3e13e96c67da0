// Stand-in for the Unity engine: UnityEvent and its listeners.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    [Serializable]
    public abstract class UnityEventBase
    {
        /// <summary>
        /// Only listeners added at run time exist here: there is no RemoveListener,
        /// RemoveAllListeners or Inspector-set listener, which Unity's UnityEvent has.
        /// </summary>
        internal readonly List<Delegate> listeners = new List<Delegate>();

        /// <summary>A copy for a cloned object: listeners on components of the cloned tree move to their clones.</summary>
        internal UnityEventBase CloneFor(Dictionary<object, object> map)
        {
            var copy = (UnityEventBase)Activator.CreateInstance(GetType(), true);
            foreach (var listener in listeners)
            {
                copy.listeners.Add(listener.Target is Object o && map.TryGetValue(o, out var target)
                    ? Delegate.CreateDelegate(listener.GetType(), target, listener.Method)
                    : listener);
            }
            return copy;
        }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { listeners.Add(call); }

        public void Invoke() { foreach (UnityAction listener in listeners.ToList()) listener(); }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { listeners.Add(call); }

        public void Invoke(T0 arg0) { foreach (UnityAction<T0> listener in listeners.ToList()) listener(arg0); }
    }
}
