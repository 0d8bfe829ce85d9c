// Stand-in for Unity's player loop, for host/: one Frame() is 0.02 s of game time. Start runs once,
// before the first frame in which its behaviour is active in the hierarchy; FixedUpdate runs only
// while Time.timeScale > 0; Update every frame; then the coroutines whose WaitForSeconds, counted
// in scaled time, has run out go on. Unity can't run here.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        public const float FrameTime = 0.02f;
        internal static readonly List<Coroutine> Coroutines = new List<Coroutine>();
        static readonly Dictionary<(System.Type, string), MethodInfo> Messages = new Dictionary<(System.Type, string), MethodInfo>();

        /// <summary>Forgets every object and coroutine, for a scene built anew.</summary>
        public static void Clear()
        {
            GameObject.All.Clear();
            Coroutines.Clear();
            Time.timeScale = 1f;
        }

        public static void Frame()
        {
            // A Start may hide objects whose behaviours were listed: those start once shown again.
            bool started;
            do
            {
                started = false;
                foreach (var b in Behaviours())
                    if (!b.Started && b.gameObject.activeInHierarchy)
                    {
                        b.Started = true;
                        started = true;
                        Call(b, "Start");
                    }
            } while (started);

            if (Time.timeScale > 0)
                foreach (var b in Behaviours())
                    if (b.Started)
                        Call(b, "FixedUpdate");
            foreach (var b in Behaviours())
                if (b.Started)
                    Call(b, "Update");

            double passed = FrameTime * Time.timeScale;
            foreach (var co in Coroutines.ToArray())
            {
                if (!Coroutines.Contains(co))
                    continue;
                co.WaitLeft -= passed;
                if (co.WaitLeft <= 1e-6 && !Step(co))
                    Coroutines.Remove(co);
            }
        }

        /// <summary>Runs the coroutine up to its next yield; false once it has ended.</summary>
        internal static bool Step(Coroutine co)
        {
            try
            {
                if (!co.Routine.MoveNext())
                    return false;
            }
            catch (System.Exception e)
            {
                MonoBehaviour.print(e);
                return false;
            }
            co.WaitLeft = co.Routine.Current is WaitForSeconds wait ? wait.Seconds : 0;
            return true;
        }

        /// <summary>The enabled behaviours active in the hierarchy, in the order they were made.</summary>
        static List<MonoBehaviour> Behaviours()
        {
            var list = new List<MonoBehaviour>();
            foreach (var obj in GameObject.All.ToArray())
                if (obj.activeInHierarchy)
                    foreach (var c in obj.Components.ToArray())
                        if (c is MonoBehaviour b && b.enabled)
                            list.Add(b);
            return list;
        }

        /// <summary>Calls a message method such as Start or OnMouseDown, public or not, if the
        /// behaviour has one and is still active. What it throws goes to standard error, as to
        /// Unity's console, and the game goes on.</summary>
        public static void Call(MonoBehaviour b, string message)
        {
            if (!b.gameObject.activeInHierarchy)
                return;
            var key = (b.GetType(), message);
            if (!Messages.TryGetValue(key, out var method))
                Messages[key] = method = key.Item1.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
            try
            {
                method?.Invoke(b, null);
            }
            catch (TargetInvocationException e)
            {
                MonoBehaviour.print(e.InnerException);
            }
        }
    }
}
