// Stand-in for the Unity engine: the player loop that runs the scripts one frame at a time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        internal class Pending
        {
            public MonoBehaviour owner;
            public string method;
            public IEnumerator routine;
            public double due;
            public int frame;
        }

        const float fixedStep = 0.02f;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroyed = new List<Object>();
        internal static readonly List<Pending> invokes = new List<Pending>();
        internal static readonly List<Pending> coroutines = new List<Pending>();
        internal static double time;
        internal static string sceneToLoad;
        static int frameCount;
        static float fixedTime;

        /// <summary>The objects of the scene, in the order they were made.</summary>
        public static IReadOnlyList<GameObject> Objects => objects;

        /// <summary>Runs one frame of that many real seconds.</summary>
        public static void Frame(float seconds)
        {
            frameCount++;
            Time.deltaTime = seconds * Time.timeScale;
            time += Time.deltaTime;
            StartScripts();
            for (fixedTime += Time.deltaTime; fixedTime >= fixedStep; fixedTime -= fixedStep)
                Send("FixedUpdate");
            Send("Update");
            foreach (var p in invokes.Where(p => p.due <= time).ToList())
            {
                invokes.Remove(p);
                Call(p.owner, p.method);
            }
            foreach (var p in coroutines.ToList())
            {
                if (p.frame < frameCount && p.due <= time && coroutines.Remove(p))
                    Step(p);
            }
            EndOfFrame();
        }

        /// <summary>A mouse click on the object: scripts not yet started start, then OnMouseDown runs.</summary>
        public static void Click(GameObject target)
        {
            StartScripts();
            // Any active object takes the click here, and OnMouseDown goes to every script on it;
            // Unity sends it only when the object has a collider under the pointer.
            if (target.activeSelf)
                foreach (var script in target.components.OfType<MonoBehaviour>().ToList())
                    Call(script, "OnMouseDown");
            EndOfFrame();
        }

        /// <summary>Empties the scene and sets time back, as a fresh start of the player does.</summary>
        public static void Clear()
        {
            objects.Clear();
            destroyed.Clear();
            invokes.Clear();
            coroutines.Clear();
            sceneToLoad = null;
            Time.timeScale = 1;
        }

        internal static MethodInfo Find(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                var m = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null) return m;
            }
            return null;
        }

        internal static void Step(Pending p)
        {
            try
            {
                if (!p.routine.MoveNext()) return;
            }
            catch (Exception e)
            {
                Report(e);
                return;
            }
            p.frame = frameCount;
            p.due = p.routine.Current is WaitForSeconds w ? time + w.seconds : time;
            coroutines.Add(p);
        }

        static void StartScripts()
        {
            foreach (var script in Scripts().Where(s => !s.started).ToList())
            {
                script.started = true;
                Call(script, "Start");
            }
        }

        static void Send(string message)
        {
            foreach (var script in Scripts().ToList())
                if (script.gameObject.activeSelf)
                    Call(script, message);
        }

        static IEnumerable<MonoBehaviour> Scripts() =>
            objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>());

        static void Call(MonoBehaviour script, string message)
        {
            var m = Find(script.GetType(), message);
            if (m == null) return;
            try
            {
                var result = m.Invoke(script, null);
                // Every message that returns an IEnumerator becomes a coroutine here; Unity allows
                // this for Start but not for Update or FixedUpdate.
                if (result is IEnumerator routine)
                    script.StartCoroutine(routine);
            }
            catch (TargetInvocationException e)
            {
                Report(e.InnerException);
            }
        }

        static void Report(Exception e) => Console.WriteLine(e.GetType().Name + ": " + e.Message);

        static void EndOfFrame()
        {
            foreach (var o in destroyed)
            {
                if (o is GameObject gameObject)
                    objects.Remove(gameObject);
                else if (o is Component component)
                    component.gameObject.components.Remove(component);
                invokes.RemoveAll(p => p.owner == o || p.owner.gameObject == o);
                coroutines.RemoveAll(p => p.owner == o || p.owner.gameObject == o);
            }
            destroyed.Clear();
            if (sceneToLoad == null) return;
            sceneToLoad = null;
            // A requested scene load only empties the scene; Unity would also create the objects
            // of the loaded scene.
            objects.Clear();
            invokes.Clear();
            coroutines.Clear();
        }
    }
}
