// Stand-in for the Unity engine: GameObject, Transform and SceneManagement.Scene.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public Transform transform { get; private set; }
        public bool activeSelf { get; private set; } = true;
        public SceneManagement.Scene scene { get; internal set; }

        public GameObject() : this("New Game Object") { }

        /// <summary>Creates the object in the active scene, adds the components in order and calls their Awake.</summary>
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            scene = SceneManagement.SceneManager.GetActiveScene();
            transform = new Transform();
            Attach(transform);
            EngineLoop.objects.Add(this);
            foreach (var type in components)
                AddComponent(type);
        }

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            Attach(component);
            Awake(component);
            return component;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public Component GetComponent(Type type)
        {
            return components.FirstOrDefault(type.IsInstanceOfType);
        }

        void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        /// <summary>An inactive object's scripts neither wake nor update; activating it calls their Awake.</summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
            foreach (var component in components.ToList())
                Awake(component);
        }

        static void Awake(Component component)
        {
            if (component is MonoBehaviour behaviour && behaviour.gameObject.activeSelf && !behaviour.awoken)
            {
                behaviour.awoken = true;
                behaviour.SendMessageIfAny("Awake");
            }
        }

        internal GameObject Clone(Transform parent)
        {
            var clone = new GameObject(name);
            clone.activeSelf = activeSelf;
            clone.transform.SetParent(parent, false);
            clone.transform.localPosition = transform.localPosition;
            clone.transform.localRotation = transform.localRotation;
            var copies = components.Where(c => !(c is Transform)).Select(c => (Component)c.ShallowCopy()).ToList();
            foreach (var copy in copies)
            {
                if (copy is MonoBehaviour behaviour)
                    behaviour.awoken = behaviour.started = false;
                clone.Attach(copy);
            }
            foreach (var copy in copies)
                Awake(copy);
            foreach (var child in transform.children.ToList())
                child.gameObject.Clone(clone.transform);
            return clone;
        }

        internal override void OnDestroyed()
        {
            base.OnDestroyed();
            foreach (var component in components.ToList())
                component.destroyed = true;
            foreach (var child in transform.children.ToList())
                child.gameObject.OnDestroyed();
            transform.SetParent(null, false);
            EngineLoop.objects.Remove(this);
        }
    }

    /// <summary>A node of the hierarchy: local pose relative to its parent, world pose derived from it.</summary>
    public class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition; }
            set { localPosition = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position); }
        }

        public Quaternion rotation
        {
            get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
            set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
        }

        /// <summary>The +z axis of the object in world space.</summary>
        public Vector3 forward { get { return rotation * Vector3.forward; } }

        /// <summary>Setting it keeps the world pose.</summary>
        public Transform parent
        {
            get { return parentTransform; }
            set { SetParent(value, true); }
        }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            var worldPosition = position;
            var worldRotation = rotation;
            parentTransform?.children.Remove(this);
            parentTransform = newParent;
            newParent?.children.Add(this);
            if (worldPositionStays)
                SetPositionAndRotation(worldPosition, worldRotation);
        }

        public void SetPositionAndRotation(Vector3 position, Quaternion rotation)
        {
            this.rotation = rotation;
            this.position = position;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene : IEquatable<Scene>
    {
        public string name { get; }

        internal Scene(string name) { this.name = name; }

        public static bool operator ==(Scene a, Scene b) { return a.name == b.name; }
        public static bool operator !=(Scene a, Scene b) { return !(a == b); }
        public bool Equals(Scene other) { return this == other; }
        public override bool Equals(object other) { return other is Scene s && this == s; }
        public override int GetHashCode() { return name == null ? 0 : name.GetHashCode(); }
    }

    public static class SceneManager
    {
        static Scene active = new Scene("Main");

        internal static readonly Scene dontDestroyOnLoadScene = new Scene("DontDestroyOnLoad");

        public static Scene GetActiveScene() { return active; }

        public static Scene CreateScene(string sceneName) { return new Scene(sceneName); }

        /// <summary>New game objects go into the active scene.</summary>
        public static bool SetActiveScene(Scene scene)
        {
            active = scene;
            return true;
        }
    }
}
