// Stands in for the Unity engine: each component is a game object of its own, and what the
// player would see and hear is printed.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public string name;
        public bool activeSelf;

        public Component gameObject => this;

        public void SendMessage(string methodName)
        {
            // A missing method is skipped silently here; Unity logs an error by default.
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value)
                return;
            activeSelf = value;
            Console.WriteLine(name + (value ? " shown" : " hidden"));
            SendMessage(value ? "OnEnable" : "OnDisable");
        }
    }

    public class Transform : Component
    {
    }

    public class MonoBehaviour : Component
    {
    }

    public class AudioClip
    {
        public string name;
    }

    public class AudioSource : Component
    {
        public AudioClip clip;

        public void Play()
        {
            Console.WriteLine("playing " + clip.name);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        /// <summary>
        /// The text is write-only here; Unity's Text.text can also be read.
        /// </summary>
        public string text
        {
            set { Console.WriteLine(name + ": " + value); }
        }
    }

    public class Button : Component
    {
        public ButtonClickedEvent onClick = new();
    }

    public class ButtonClickedEvent
    {
        Action listeners;

        public void AddListener(Action call)
        {
            listeners += call;
        }

        public void Invoke()
        {
            listeners?.Invoke();
        }
    }
}
