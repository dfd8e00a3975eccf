// A stand-in for Unity UI (UnityEngine.UI and its UnityEngine.Events), not that package: only the
// members that src/ and example/ call. There is no renderer, so a text prints "NAME: TEXT" and an
// image "NAME: COLOUR" (NAME is its object's name) each time it changes.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            listeners.Add(call);
        }

        public void Invoke()
        {
            foreach (UnityAction call in listeners.ToArray())
            {
                call();
            }
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Text : MonoBehaviour
    {
        [SerializeField]
        private string m_Text = "";

        public string text
        {
            get { return m_Text; }
            set
            {
                if (value != m_Text)
                {
                    m_Text = value;
                    Debug.Log(gameObject.name + ": " + value);
                }
            }
        }
    }

    public class Image : MonoBehaviour
    {
        [SerializeField]
        private Color m_Color;

        public Color color
        {
            get { return m_Color; }
            set
            {
                if (!value.Equals(m_Color))
                {
                    m_Color = value;
                    Debug.Log(gameObject.name + ": " + value);
                }
            }
        }
    }

    public class Button : MonoBehaviour
    {
        // Listeners added at run time are not serialized, so a copy starts with none.
        public UnityEvent onClick { get; } = new UnityEvent();
    }
}
