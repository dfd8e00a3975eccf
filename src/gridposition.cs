/*
 * Handles clicks on a board square while GameVisualManager.Gaming is true. First-row squares with
 * x below 26 serve as the two picks of a start-of-game draw, and each pick adds one to that
 * square's z. Every click while Gaming is then forwarded to Gamemanager.ClickOnGridPosition.
 */
using TMPro;
using UnityEngine;

public class gridposition : MonoBehaviour
{
    [SerializeField]
    private GameObject[] Canva = new GameObject[2];
    [SerializeField]
    private int x;
    [SerializeField]
    private int y;
    [SerializeField]
    private GameObject GameVisualManager;
    public TextMeshProUGUI text;
    public GameObject Choose;
    public GameObject Game;
    public GameObject[] GO = new GameObject[3];
    public int z;
    // Shared by all squares, so that a player's second pick sees the first pick's draw.
    static int[] arr = new int[3];
    public void Start()
    {
    }

    private void OnMouseDown()
    {
        if (GameVisualManager.GetComponent<GameVisualManager>().Gaming == true)
        {
            // Picks are allowed while the z values of GO[0] to GO[3] sum to less than 2, so those
            // squares take two picks at most.
            if (x < 26 && y == 0 && GO[0].GetComponent<gridposition>().z + GO[1].GetComponent<gridposition>().z + GO[2].GetComponent<gridposition>().z + GO[3].GetComponent<gridposition>().z < 2)
            {
                z++;
                // Range(0, 3) yields 0, 1 or 2, and a new value is drawn on every pick.
                arr[0] = UnityEngine.Random.Range(0, 3);
                // The sum is read after z++, so a square listed in GO counts its own click. A sum
                // of 1 marks the first pick, whose draw is kept in arr[1].
                if (GO[0].GetComponent<gridposition>().z + GO[1].GetComponent<gridposition>().z + GO[2].GetComponent<gridposition>().z + GO[3].GetComponent<gridposition>().z == 1)
                {
                    arr[1] = arr[0];
                }
                if (GO[0].GetComponent<gridposition>().z + GO[1].GetComponent<gridposition>().z + GO[2].GetComponent<gridposition>().z + GO[3].GetComponent<gridposition>().z == 2)
                {
                    // With draws from 0 to 2, the pair sums to under 2 only for 0+0, 0+1 and 1+0,
                    // 3 of the 9 cases. For example, draws of 1 then 1 give 2, which shows the
                    // other label.
                    if (arr[0] + arr[1] < 2)
                    {
                        text.text = "猶太人";
                    }
                    else
                    {
                        text.text = "雅利安人";
                    }
                    // After the second pick, the choice panel is hidden and the game panel shown.
                    Choose.SetActive(false);
                    Game.SetActive(true);
                }
            }
            Debug.Log("click! " + x + "," + y + "," + arr[0]);
            // Runs on every click while Gaming, whether or not a pick was counted.
            Gamemanager.Instance.ClickOnGridPosition(x, y);
        }
    }
}
