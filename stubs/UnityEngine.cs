// A plain stand-in for the Unity engine, which can't run here: what the scripts call, and what a host
// needs to make objects and run their messages.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static readonly List<Object> live = new List<Object>();

        public Object()
        {
            // Nothing removes objects from this list, so FindObjectsOfType keeps returning them
            // all; Unity leaves out destroyed ones.
            live.Add(this);
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            Object[] found = live.FindAll(o => type.IsInstanceOfType(o)).ToArray();
            Array typed = Array.CreateInstance(type, found.Length);
            Array.Copy(found, typed, found.Length);
            return (Object[])typed;
        }

        /// <summary>
        /// Only a null reference gives false in this stub; Unity also gives false for a destroyed
        /// object.
        /// </summary>
        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null);
        }
    }

    public class MonoBehaviour : Object
    {
    }

    public class Transform
    {
        public Transform parent;
    }

    public enum SendMessageOptions
    {
        DontRequireReceiver
    }

    public class GameObject : Object
    {
        public Transform transform = new Transform();
        readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T script = new T();
            scripts.Add(script);
            Run(script, "Awake");
            return script;
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options)
        {
            foreach (MonoBehaviour script in scripts)
            {
                Run(script, methodName);
            }
            foreach (GameObject child in (GameObject[])FindObjectsOfType(typeof(GameObject)))
            {
                if (child.transform.parent == transform)
                {
                    child.BroadcastMessage(methodName, options);
                }
            }
        }

        static void Run(MonoBehaviour script, string methodName)
        {
            MethodInfo method = script.GetType().GetMethod(methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            if (method != null)
            {
                method.Invoke(script, null);
            }
        }
    }

    public static class Mathf
    {
        public const float PI = (float)Math.PI;

        public static float Cos(float f)
        {
            return (float)Math.Cos(f);
        }
    }

    public static class Screen
    {
        // dpi 0 means unknown.
        public static int width, height;
        public static float dpi;
    }

    public enum RuntimePlatform
    {
        LinuxPlayer,
        IPhonePlayer
    }

    public static class Application
    {
        /// <summary>
        /// Fixed here, whereas Unity reports the real running platform.
        /// </summary>
        public static readonly RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
    }
}
