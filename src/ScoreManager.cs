/*
 * Holds the survival and morality scores that TheEndManager reads. Start gives the ya side 5
 * survival and the yo side 3. Update rewrites both labels every frame and clamps survival at 0.
 * While survival is 0, it stops play through GameVisualManager and calls its end and close RPCs.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Unity.Netcode;
public class ScoreManager : MonoBehaviour
{
    public TextMeshProUGUI Survive_Text;
    public TextMeshProUGUI Moral_Text;

    public int Survive_Value;
    public int Moral_Value;
    [SerializeField]
    GameObject GameVisualManager;
    // Start is called before the first frame update
    void Start()
    {
        if (Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.ya)
        {
            Survive_Value = 5;
        }
        else if (Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.yo)
        {
            Survive_Value = 3;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Labels are written before the clamp below, so a negative value is shown for one frame
        // and the next frame shows 0.
        Survive_Text.text = "生存指數 :" + Survive_Value;
        Moral_Text.text = "道德指數 :" + Moral_Value;

        if (Survive_Value < 0)
        {
            Survive_Value = 0;
        }
        // Checked every frame, so while survival stays 0 these four calls repeat on each frame
        // rather than once.
        if (Survive_Value == 0)
        {
            GameVisualManager.GetComponent<GameVisualManager>().Gaming = false;
            GameVisualManager.GetComponent<GameVisualManager>().Client = false;
            GameVisualManager.GetComponent<GameVisualManager>().TheEndRpc();
            GameVisualManager.GetComponent<GameVisualManager>().CloseGameRpc();
        }

        // Called on every frame whatever the score.
        GameVisualManager.GetComponent<GameVisualManager>().CheckRpc();
    }
}
