// Stand-in for the Unity engine: Object with Unity's fake-null, Instantiate, Destroy and look-ups.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public partial class Object
    {
        internal bool destroyed;
        string objectName;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public override bool Equals(object other) { return other is Object o ? this == o : other == null && IsNull(this); }

        public override int GetHashCode() { return RuntimeHelpers.GetHashCode(this); }

        /// <summary>Destroys at the end of the current frame.</summary>
        public static void Destroy(Object obj)
        {
            if (!IsNull(obj)) EngineLoop.destroyQueue.Add(obj);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (IsNull(obj)) return;
            if (obj is GameObject go) go.DestroyNow();
            else if (obj is Component c) c.gameObject.RemoveComponent(c);
            else obj.destroyed = true;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            var go = target is Component c ? c.gameObject : target as GameObject;
            if (go != null) go.transform.root.gameObject.dontDestroyOnLoad = true;
        }

        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }

        public static Object FindObjectOfType(Type type)
        {
            foreach (var go in EngineLoop.AllGameObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsAssignableFrom(typeof(GameObject))) return go;
                var c = go.GetComponent(type);
                if (c != null) return c;
            }
            return null;
        }

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original, null); }

        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Instantiate((Object)original, parent); }

        public static Object Instantiate(Object original, Transform parent)
        {
            var source = original is Component oc ? oc.gameObject : (GameObject)original;
            var map = new Dictionary<object, object>();
            var clone = source.CloneTree(map, null);
            foreach (var pair in map.ToList())
            {
                if (pair.Key is Component from) Serialization.CopyFields(from, (Component)pair.Value, map);
            }
            clone.name = source.name + "(Clone)";
            if (parent != null) clone.transform.SetParent(parent, false);
            clone.SetActive(source.activeSelf || source.isAsset);
            return original is Component ? (Object)map[original] : clone;
        }
    }

    static class RuntimeHelpers
    {
        public static int GetHashCode(object o) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o); }
    }

    /// <summary>
    /// Copies what Unity would serialize: public and [SerializeField] fields, references inside the cloned
    /// tree pointing at their clones, lists, arrays, serializable classes and UnityEvents copied deep.
    /// </summary>
    static class Serialization
    {
        public static void CopyFields(object from, object to, Dictionary<object, object> map)
        {
            for (var t = from.GetType(); t != null && t != typeof(Component) && t != typeof(object); t = t.BaseType)
            {
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!IsSerialized(f)) continue;
                    f.SetValue(to, Copy(f.GetValue(from), f.FieldType, map, 0));
                }
            }
        }

        static bool IsSerialized(FieldInfo f)
        {
            if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute))) return false;
            if (!f.IsPublic && !f.IsDefined(typeof(SerializeField))) return false;
            var ft = f.FieldType;
            return !typeof(Delegate).IsAssignableFrom(ft) && !(ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(Dictionary<,>));
        }

        static object Copy(object value, Type type, Dictionary<object, object> map, int depth)
        {
            // A null field is copied as null here, whereas Unity's serializer gives a null field
            // of a [Serializable] class type a new instance in the clone.
            if (value == null || depth > 10) return value;
            if (value is Object o) return map.TryGetValue(o, out var mapped) ? mapped : o;
            var vt = value.GetType();
            if (vt.IsValueType || value is string) return value;
            if (value is Events.UnityEventBase ev) return ev.CloneFor(map);
            if (value is Array array)
            {
                var copy = Array.CreateInstance(vt.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) copy.SetValue(Copy(array.GetValue(i), vt.GetElementType(), map, depth + 1), i);
                return copy;
            }
            if (value is IList list && vt.IsGenericType)
            {
                var copy = (IList)Activator.CreateInstance(vt);
                foreach (var item in list) copy.Add(Copy(item, vt.GetGenericArguments()[0], map, depth + 1));
                return copy;
            }
            if (vt.IsDefined(typeof(SerializableAttribute)))
            {
                var copy = Activator.CreateInstance(vt, true);
                map[value] = copy;
                for (var t = vt; t != null && t != typeof(object); t = t.BaseType)
                {
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (IsSerialized(f)) f.SetValue(copy, Copy(f.GetValue(value), f.FieldType, map, depth + 1));
                    }
                }
                return copy;
            }
            // A field of any other reference type ends up pointing at the same object the original
            // holds, whereas Unity does not serialize such a field and leaves the clone's own
            // initial value.
            return value;
        }
    }
}
