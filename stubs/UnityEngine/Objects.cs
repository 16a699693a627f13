// Stand-in of the Unity engine (not the engine itself): objects, components and scripts.
// Objects live in the host's current scene (see Host.cs), which runs their callbacks.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        string objectName = "";

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        // A copy of the object, as the engine makes it: a game object is copied with its
        // components and children and put at the scene's root.
        public static T Instantiate<T>(T original) where T : Object
        {
            if (original is GameObject)
            {
                return (T)(Object)((GameObject)(Object)original).Copy(null);
            }
            // Any other object becomes a shallow copy that joins no game object, unlike Unity,
            // where instantiating a component copies its whole game object.
            return (T)original.MemberwiseClone();
        }

        public override string ToString()
        {
            // Gives just the name, where Unity's ToString adds the type in parentheses.
            return name;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public string tag = "Untagged";

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            Host.objects.Add(this);
            // Every object gets a RectTransform here, where Unity gives a new GameObject a plain
            // Transform.
            Attach(new RectTransform());
        }

        public Transform transform { get { return (Transform)components[0]; } }

        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get
            {
                Transform parent = transform.parent;
                return active && (parent == null || parent.gameObject.activeInHierarchy);
            }
        }

        public void SetActive(bool value)
        {
            // Only the flag changes; Unity would also run OnEnable or OnDisable.
            active = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            Attach(component);
            if (component is MonoBehaviour)
            {
                Host.Added((MonoBehaviour)component);
            }
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T)
                {
                    return (T)(object)c;
                }
            }
            return default(T);
        }

        public static GameObject Find(string name)
        {
            foreach (GameObject g in Host.objects)
            {
                // Matches the whole name only; Unity also takes a path with slashes through
                // parents.
                if (g.name == name && g.activeInHierarchy)
                {
                    return g;
                }
            }
            return null;
        }

        /// <summary>
        /// A tag that is not defined gives an empty array here, unlike Unity, which throws.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> found = new List<GameObject>();
            foreach (GameObject g in Host.objects)
            {
                if (g.tag == tag && g.activeInHierarchy)
                {
                    found.Add(g);
                }
            }
            return found.ToArray();
        }

        void Attach(Component component)
        {
            component.owner = this;
            components.Add(component);
        }

        internal GameObject Copy(Transform parent)
        {
            GameObject copy = new GameObject(parent == null ? name + "(Clone)" : name);
            copy.tag = tag;
            copy.active = active;
            copy.transform.position = transform.position;
            ((RectTransform)copy.transform).sizeDelta = ((RectTransform)transform).sizeDelta;
            copy.transform.parent = parent;
            for (int i = 1; i < components.Count; i++)
            {
                Component c = components[i].Clone();
                copy.Attach(c);
                if (c is MonoBehaviour)
                {
                    Host.Added((MonoBehaviour)c);
                }
            }
            foreach (Transform child in transform.children.ToArray())
            {
                child.gameObject.Copy(copy.transform);
            }
            return copy;
        }
    }

    public class Component : Object
    {
        internal GameObject owner;

        public GameObject gameObject { get { return owner; } }

        public Transform transform { get { return owner.transform; } }

        public override string name
        {
            get { return owner.name; }
            set { owner.name = value; }
        }

        public T GetComponent<T>()
        {
            return owner.GetComponent<T>();
        }

        internal Component Clone()
        {
            return (Component)MemberwiseClone();
        }
    }

    public class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 position;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null)
                {
                    parentTransform.children.Remove(this);
                }
                parentTransform = value;
                if (value != null)
                {
                    value.children.Add(this);
                }
            }
        }

        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index)
        {
            return children[index];
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;

        public Rect rect
        {
            get { return new Rect(-sizeDelta.x / 2, -sizeDelta.y / 2, sizeDelta.x, sizeDelta.y); }
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class Coroutine
    {
        internal readonly IEnumerator routine;

        internal Coroutine(IEnumerator routine)
        {
            this.routine = routine;
        }
    }

    // A script. The host calls Awake, Start, Update and LateUpdate by name, private or public.
    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void Invoke(string methodName, float time)
        {
            Host.Schedule(this, methodName, time);
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(routine);
            Host.Begin(coroutine);
            return coroutine;
        }
    }
}
