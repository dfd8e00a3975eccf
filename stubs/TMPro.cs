// A stand-in for TextMesh Pro (TMPro), not that package: a text that prints "NAME: TEXT" (NAME is
// its object's name) each time it changes, since there is no renderer.
using UnityEngine;

namespace TMPro
{
    public class TextMeshProUGUI : MonoBehaviour
    {
        [SerializeField]
        private string m_text = "";

        public string text
        {
            get { return m_text; }
            set
            {
                if (value != m_text)
                {
                    m_text = value;
                    Debug.Log(gameObject.name + ": " + value);
                }
            }
        }
    }
}
