// Stand-in for the Unity engine: objects, components and the scripts' base class.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>Removes the object at the end of the frame.</summary>
        public static void Destroy(Object obj) => PlayerLoop.destroyed.Add(obj);
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            PlayerLoop.objects.Add(this);
        }

        public bool activeSelf => active;

        /// <summary>
        /// Only the flag changes; Unity would also send OnDisable or OnEnable to the object's
        /// scripts.
        /// </summary>
        public void SetActive(bool value) => active = value;

        public T GetComponent<T>() where T : class
        {
            foreach (var c in components)
                if (c is T t) return t;
            return null;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(System.Type type)
        {
            // No Awake or OnEnable runs on the new component, unlike Unity; Start waits for the
            // player loop.
            var c = (Component)System.Activator.CreateInstance(type);
            c.gameObject = this;
            c.name = name;
            components.Add(c);
            return c;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        /// <summary>Calls the named method after that many seconds of scaled time.</summary>
        public void Invoke(string methodName, float time)
        {
            if (PlayerLoop.Find(GetType(), methodName) == null)
            {
                System.Console.WriteLine("Trying to Invoke method: " + GetType().Name + "." + methodName + " couldn't be called.");
                return;
            }
            PlayerLoop.invokes.Add(new PlayerLoop.Pending { owner = this, method = methodName, due = PlayerLoop.time + time });
        }

        /// <summary>Runs the routine at once to its first yield; the player loop resumes it.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            PlayerLoop.Step(new PlayerLoop.Pending { owner = this, routine = routine });
        }

        public static void print(object message) => Debug.Log(message);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }
}
