// Plain stand-in for the Unity engine: only what the scripts use. The host sends Awake and Update.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
    public class Object {
        bool destroyed;
        /// <summary>
        /// This marks the object destroyed at once; Unity defers destruction to the end of the
        /// frame.
        /// </summary>
        public static void Destroy(Object obj) {
            obj.destroyed = true;
            if (obj is GameObject go) go.components.ForEach(Destroy);
        }
        public static implicit operator bool(Object obj) => obj != null && !obj.destroyed;
    }

    public class GameObject : Object {
        internal List<MonoBehaviour> components = new();
        public Transform transform = new();
        public T AddComponent<T>() where T : MonoBehaviour, new() {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
        /// <summary>
        /// This skips components that lack the method silently; Unity's default logs an error when
        /// nothing receives the message.
        /// </summary>
        public void SendMessage(string methodName) {
            foreach (var component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }

    public class MonoBehaviour : Object {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class Transform {
        public Vector3 localPosition;
        public void Translate(Vector3 translation) => localPosition += translation;
    }

    public struct Vector2 {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 operator -(Vector2 a, Vector2 b) => new(a.x - b.x, a.y - b.y);
    }

    public struct Vector3 {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 zero => new();
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
        public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) { t = Math.Clamp(t, 0, 1); return a * (1 - t) + b * t; }
    }

    public static class Screen { public static int sleepTimeout; }
    public static class SleepTimeout { public const int NeverSleep = -1; }
    /// <summary>
    /// deltaTime is writable here; Unity's is read-only.
    /// </summary>
    public static class Time { public static float timeScale = 1, deltaTime; }
}

namespace UnityEngine.EventSystems {
    public class PointerEventData { public Vector2 position; }
    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IDragHandler { void OnDrag(PointerEventData eventData); }
}
