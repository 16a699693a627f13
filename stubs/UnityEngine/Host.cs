// Stand-in of the Unity engine (not the engine itself): the host's loop. A program that plays the
// game registers a builder for each scene, opens the first scene and runs frames. A frame advances
// game time by a fixed step and calls, in order: Start (once, before a script's first Update),
// Update, due Invokes, coroutine steps, LateUpdate, then a pending scene change. An exception
// thrown by a script callback is logged and the loop goes on, as in the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        public const double FrameStep = 0.02;

        // Where Debug.Log lines, sounds played and callback exceptions go.
        public static TextWriter Log = Console.Error;
        // Where what a player sees on screen outside the scene goes (native dialogs).
        public static TextWriter Out = Console.Out;

        internal static List<GameObject> objects = new List<GameObject>();
        static List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        static List<Invocation> invocations = new List<Invocation>();
        static List<Coroutine> coroutines = new List<Coroutine>();
        static List<Action> nextFrame = new List<Action>();
        static List<MonoBehaviour> unwoken;
        static Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static string pendingScene;
        static long frames;

        public static double Time { get { return frames * FrameStep; } }

        public static string SceneName { get; private set; }

        public static IList<GameObject> Objects { get { return objects.AsReadOnly(); } }

        public static void RegisterScene(string name, Action builder)
        {
            builders[name] = builder;
        }

        public static bool HasScene(string name)
        {
            return builders.ContainsKey(name);
        }

        // Drops the scene with its objects, timers and coroutines, and builds the named one: its
        // scripts wake (Awake) once the builder has set all their fields, as a loaded scene does.
        public static void Open(string name)
        {
            pendingScene = null;
            objects = new List<GameObject>();
            scripts = new List<MonoBehaviour>();
            invocations = new List<Invocation>();
            coroutines = new List<Coroutine>();
            nextFrame = new List<Action>();
            SceneName = name;
            unwoken = new List<MonoBehaviour>();
            try
            {
                builders[name]();
            }
            finally
            {
                List<MonoBehaviour> waking = unwoken;
                unwoken = null;
                foreach (MonoBehaviour script in waking)
                {
                    Call(script, "Awake");
                }
            }
        }

        internal static void Load(string name)
        {
            if (!builders.ContainsKey(name))
            {
                Log.WriteLine("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
                return;
            }
            pendingScene = name;
        }

        public static void Frame()
        {
            frames++;
            List<Action> actions = nextFrame;
            nextFrame = new List<Action>();
            foreach (Action action in actions)
            {
                Guard(action);
            }
            foreach (MonoBehaviour script in scripts.ToArray())
            {
                if (!script.started && Live(script))
                {
                    script.started = true;
                    Call(script, "Start");
                }
            }
            foreach (MonoBehaviour script in scripts.ToArray())
            {
                if (script.started && Live(script))
                {
                    Call(script, "Update");
                }
            }
            List<Invocation> due = invocations.FindAll(i => i.due <= Time + 1e-9);
            due.Sort((a, b) => a.due.CompareTo(b.due));
            foreach (Invocation invocation in due)
            {
                invocations.Remove(invocation);
                Call(invocation.script, invocation.method);
            }
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                AsyncOperation operation = coroutine.routine.Current as AsyncOperation;
                if (operation != null)
                {
                    operation.Wait();
                }
                Step(coroutine);
            }
            foreach (MonoBehaviour script in scripts.ToArray())
            {
                if (script.started && Live(script))
                {
                    Call(script, "LateUpdate");
                }
            }
            if (pendingScene != null)
            {
                Open(pendingScene);
            }
        }

        // Runs frames until the given game time has passed.
        public static void Run(double seconds)
        {
            long end = frames + (long)Math.Round(seconds / FrameStep);
            while (frames < end)
            {
                Frame();
            }
        }

        public static void NextFrame(Action action)
        {
            nextFrame.Add(action);
        }

        internal static void Added(MonoBehaviour script)
        {
            script.started = false;
            scripts.Add(script);
            if (unwoken != null)
            {
                unwoken.Add(script);
            }
            else
            {
                Call(script, "Awake");
            }
        }

        internal static void Schedule(MonoBehaviour script, string method, float delay)
        {
            invocations.Add(new Invocation { script = script, method = method, due = Time + delay });
        }

        internal static void Begin(Coroutine coroutine)
        {
            coroutines.Add(coroutine);
            Step(coroutine);
        }

        static void Step(Coroutine coroutine)
        {
            bool more = false;
            try
            {
                more = coroutine.routine.MoveNext();
            }
            catch (Exception e)
            {
                LogException(e);
            }
            if (!more)
            {
                coroutines.Remove(coroutine);
            }
        }

        static bool Live(MonoBehaviour script)
        {
            return script.enabled && script.gameObject.activeInHierarchy;
        }

        static void Call(MonoBehaviour script, string method)
        {
            MethodInfo info = null;
            for (Type type = script.GetType(); type != null && info == null; type = type.BaseType)
            {
                info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            }
            if (info == null)
            {
                return;
            }
            Guard(() => info.Invoke(script, null));
        }

        // Runs a callback of the game's; an exception it throws is logged and the frame goes on.
        internal static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (TargetInvocationException e)
            {
                LogException(e.InnerException);
            }
            catch (Exception e)
            {
                LogException(e);
            }
        }

        static void LogException(Exception e)
        {
            Log.WriteLine(e.GetType().Name + ": " + e.Message);
            Log.WriteLine(e.StackTrace);
        }

        class Invocation
        {
            public MonoBehaviour script;
            public string method;
            public double due;
        }
    }
}
