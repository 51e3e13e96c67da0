// Stand-in for the Unity engine: the player loop (Start, Update, coroutines, end of frame, destroys) that
// the Player and the tests drive frame by frame on the real clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static partial class EngineLoop
    {
        static readonly List<GameObject> gameObjects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Queue<Action> mainThread = new Queue<Action>();
        internal static readonly List<MonoBehaviour> pendingStart = new List<MonoBehaviour>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        static bool inFrame;
        internal static int loading;

        internal static void Register(GameObject go) { gameObjects.Add(go); }

        internal static void Unregister(GameObject go) { gameObjects.Remove(go); }

        internal static List<GameObject> AllGameObjects() { return gameObjects.ToList(); }

        /// <summary>Root objects of the loaded scenes, in creation order.</summary>
        public static IEnumerable<GameObject> Roots { get { return AllGameObjects().Where(g => g.transform.parent == null && !g.isAsset); } }

        /// <summary>
        /// Builds objects as a scene file or the boot code would: their fields are set before any Awake, and
        /// the new objects wake together when the build ends.
        /// </summary>
        public static void Build(Action build)
        {
            var before = new HashSet<GameObject>(gameObjects);
            loading++;
            try { build(); }
            finally { loading--; }
            if (loading > 0) return;
            foreach (var go in Roots.Where(g => !before.Contains(g) && g.activeInHierarchy).ToList()) go.Activate();
        }

        /// <summary>Runs an action on the main thread at the start of a later frame.</summary>
        public static void Post(Action action) { lock (mainThread) mainThread.Enqueue(action); }

        /// <summary>Calls engine-invoked code; an exception is logged and the engine goes on, as Unity does.</summary>
        public static void Guard(Action action)
        {
            try { action(); }
            catch (Exception e)
            {
                Debug.LogException(e is TargetInvocationException && e.InnerException != null ? e.InnerException : e);
            }
        }

        public static void RunFrame()
        {
            inFrame = true;
            Time.NextFrame();
            while (true)
            {
                Action action;
                lock (mainThread) { if (mainThread.Count == 0) break; action = mainThread.Dequeue(); }
                Guard(action);
            }
            while (pendingStart.Count > 0)
            {
                var starting = pendingStart.ToList();
                pendingStart.Clear();
                foreach (var mb in starting)
                {
                    if (mb.started || mb.destroyed || !mb.isActiveAndEnabled) continue;
                    mb.started = true;
                    mb.SendLifecycle("Start");
                }
            }
            foreach (var mb in Behaviours()) mb.SendLifecycle("Update");
            foreach (var co in coroutines.ToList())
            {
                if (!co.done && !co.atEndOfFrame && co.lastFrame != Time.frameCount && !co.IsWaiting()) co.Step();
            }
            foreach (var mb in Behaviours()) mb.SendLifecycle("LateUpdate");
            foreach (var co in coroutines.ToList())
            {
                if (!co.done && co.atEndOfFrame) co.Step();
            }
            coroutines.RemoveAll(c => c.done);
            var destroying = destroyQueue.ToList();
            destroyQueue.Clear();
            foreach (var obj in destroying) Object.DestroyImmediate(obj);
            inFrame = false;
        }

        static IEnumerable<MonoBehaviour> Behaviours()
        {
            return AllGameObjects().Where(g => g.activeInHierarchy)
                .SelectMany(g => g.components.OfType<MonoBehaviour>().ToList())
                .Where(mb => mb.started && mb.enabled && !mb.destroyed);
        }

        public static void RunFrames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                RunFrame();
                Thread.Sleep(5);
            }
        }

        /// <summary>Runs frames until the condition holds or the seconds run out; tells whether it held.</summary>
        public static bool RunUntil(Func<bool> condition, float timeoutSeconds = 30f)
        {
            var end = Time.realtimeSinceStartup + timeoutSeconds;
            while (!condition())
            {
                if (Time.realtimeSinceStartup > end) return false;
                RunFrames(1);
            }
            return true;
        }

        /// <summary>Destroys every object, scene and DontDestroyOnLoad alike, and forgets all pending work.</summary>
        public static void Reset()
        {
            foreach (var go in AllGameObjects().Where(g => g.transform.parent == null)) go.DestroyNow();
            gameObjects.Clear();
            coroutines.Clear();
            pendingStart.Clear();
            destroyQueue.Clear();
            lock (mainThread) mainThread.Clear();
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine(owner, routine);
            coroutines.Add(co);
            co.Step();
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (var co in coroutines)
            {
                if (co.owner == owner) co.done = true;
            }
        }

        internal static bool InFrame { get { return inFrame; } }
    }

    public class YieldInstruction
    {
        internal virtual bool KeepWaiting { get { return false; } }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        Func<bool> waiting;
        internal bool done;
        internal bool atEndOfFrame;
        internal int lastFrame = -1;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            stack.Push(routine);
        }

        internal override bool KeepWaiting { get { return !done; } }

        internal bool IsWaiting() { return waiting != null && waiting(); }

        internal void Step()
        {
            lastFrame = Time.frameCount;
            atEndOfFrame = false;
            waiting = null;
            while (!done)
            {
                if (owner.destroyed) { done = true; return; }
                var top = stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    done = true;
                    return;
                }
                if (!moved)
                {
                    stack.Pop();
                    if (stack.Count == 0) done = true;
                    continue;
                }
                switch (top.Current)
                {
                    case CustomYieldInstruction custom:
                        waiting = () => custom.keepWaiting;
                        return;
                    case IEnumerator nested:
                        stack.Push(nested);
                        continue;
                    case WaitForEndOfFrame _:
                        atEndOfFrame = true;
                        if (!EngineLoop.InFrame) lastFrame = -1;
                        return;
                    case WaitForSeconds wait:
                        var until = Time.time + wait.seconds;
                        waiting = () => Time.time < until;
                        return;
                    case YieldInstruction instruction:
                        waiting = () => instruction.KeepWaiting;
                        return;
                    default:
                        return;
                }
            }
        }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current { get { return null; } }

        public bool MoveNext() { return keepWaiting; }

        public void Reset() { }
    }

    public sealed class WaitForSecondsRealtime : CustomYieldInstruction
    {
        readonly float waitUntil;

        public WaitForSecondsRealtime(float time) { waitUntil = Time.realtimeSinceStartup + time; }

        public override bool keepWaiting { get { return Time.realtimeSinceStartup < waitUntil; } }
    }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> predicate;

        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }

        public override bool keepWaiting { get { return !predicate(); } }
    }

    public static partial class Time
    {
        static readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();

        public static float time { get; private set; }

        public static int frameCount { get; private set; }

        public static float realtimeSinceStartup { get { return (float)clock.Elapsed.TotalSeconds; } }

        internal static void NextFrame()
        {
            // Time.time is the wall clock at frame start here, with no time scale and no cap on a
            // long frame step as Unity applies.
            time = realtimeSinceStartup;
            frameCount++;
        }
    }
}
