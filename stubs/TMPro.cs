// A stand-in for TextMesh Pro (TMPro), not that package: its text is the stand-in Unity UI Text,
// which prints "NAME: TEXT" (NAME is its object's name) each time it changes.
namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.UI.Text
    {
    }
}
