// Stand-in for Unity's GameObject, Component, Behaviour, MonoBehaviour and Transform: only the
// members the game's scripts and host/ call. Unity itself can't run here.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject
    {
        internal static readonly List<GameObject> All = new List<GameObject>();
        internal readonly List<Component> Components = new List<Component>();
        bool active = true;

        public string name;
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            All.Add(this);
        }

        public bool activeSelf => active;

        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            active = value;
            if (!value)
                StopCoroutinesUnder(this);
        }

        static void StopCoroutinesUnder(GameObject obj)
        {
            foreach (var c in obj.Components)
                if (c is MonoBehaviour b)
                    b.StopAllCoroutines();
            foreach (var child in obj.transform.Children)
                StopCoroutinesUnder(child.gameObject);
        }

        public T GetComponent<T>() where T : class
        {
            foreach (var c in Components)
                if (c is T t)
                    return t;
            return null;
        }

        public T[] GetComponents<T>() where T : class
        {
            var found = new List<T>();
            foreach (var c in Components)
                if (c is T t)
                    found.Add(t);
            return found.ToArray();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T();
            c.gameObject = this;
            Components.Add(c);
            return c;
        }

        /// <summary>The first active object in the hierarchy with this name, or null.</summary>
        public static GameObject Find(string name)
        {
            // Only whole names match here, while Unity reads a name containing "/" as a path
            // through the hierarchy.
            return All.Find(o => o.name == name && o.activeInHierarchy);
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class Coroutine
    {
        internal readonly MonoBehaviour Owner;
        internal readonly IEnumerator Routine;
        internal double WaitLeft;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Owner = owner;
            Routine = routine;
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool Started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var co = new Coroutine(this, routine);
            if (EngineLoop.Step(co))
                EngineLoop.Coroutines.Add(co);
            return co;
        }

        /// <summary>Stops the coroutine running this very enumerator; a new one stops nothing.</summary>
        public void StopCoroutine(IEnumerator routine)
        {
            EngineLoop.Coroutines.RemoveAll(c => c.Owner == this && c.Routine == routine);
        }

        public void StopAllCoroutines()
        {
            EngineLoop.Coroutines.RemoveAll(c => c.Owner == this);
        }

        public static void print(object message)
        {
            System.Console.Error.WriteLine(message);
        }
    }

    public class Transform
    {
        Vector3 localPosition;
        Transform parentTransform;
        internal readonly List<Transform> Children = new List<Transform>();

        public GameObject gameObject { get; internal set; }
        public Vector3 localScale = new Vector3(1, 1, 1);

        /// <summary>
        /// World position here is just the sum of the local offsets up the parent chain; unlike
        /// Unity, no parent's rotation or scale is applied.
        /// </summary>
        public Vector3 position
        {
            get
            {
                var p = parentTransform == null ? new Vector3(0, 0, 0) : parentTransform.position;
                return new Vector3(p.x + localPosition.x, p.y + localPosition.y, p.z + localPosition.z);
            }
            set
            {
                var p = parentTransform == null ? new Vector3(0, 0, 0) : parentTransform.position;
                localPosition = new Vector3(value.x - p.x, value.y - p.y, value.z - p.z);
            }
        }

        public Transform parent
        {
            get => parentTransform;
            // Reparenting keeps the local offset, so the world position moves with the new parent,
            // unlike Unity's parent setter, which keeps the world position.
            set
            {
                parentTransform?.Children.Remove(this);
                parentTransform = value;
                value?.Children.Add(this);
            }
        }

        public int childCount => Children.Count;

        public Transform GetChild(int index) => Children[index];
    }
}
