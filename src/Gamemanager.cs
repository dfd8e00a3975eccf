using System;
using TMPro;
using Unity.Netcode;
using UnityEngine;

public class Gamemanager : NetworkBehaviour
{
    public static Gamemanager Instance { get; private set; }

    /// <summary>
    /// ya is the side that the side label calls 雅利安人, yo the side it calls 猶太人. None is a
    /// player who has not drawn a side yet.
    /// </summary>
    public enum PlayerType
    {
        None,
        ya,
        yo,
    }

    public event EventHandler OnClickOnCanvaButton;
    /// <summary>
    /// The side label that gridposition writes on the second pick.
    /// </summary>
    [SerializeField]
    private TextMeshProUGUI text;
    /// <summary>
    /// The card template. Each card drawn is a copy of it, with a CanvaManager of its own.
    /// </summary>
    [SerializeField]
    private GameObject Canva;
    [SerializeField]
    private GameObject GameVisualManager;
    private PlayerType playerType;
    private GameObject Card;

    private void Awake()
    {
        Instance = this;
    }

    public PlayerType GetPlayerType()
    {
        return playerType;
    }

    /// <summary>
    /// Called by gridposition after every accepted click. A side square (row 0, x below 26) only
    /// picks a side; any other square draws a card once the side is known and no card is shown.
    /// </summary>
    public void ClickOnGridPosition(int x, int y)
    {
        if (text.text == "雅利安人")
        {
            playerType = PlayerType.ya;
        }
        else if (text.text == "猶太人")
        {
            playerType = PlayerType.yo;
        }
        if (x < 26 && y == 0 || playerType == PlayerType.None || Card != null)
        {
            return;
        }
        // The int overload of Random.Range excludes its upper bound, so the card is 0 to 34. Its
        // code counts from 1, as the ending cards G51… and J51… do.
        int RandomNumber = UnityEngine.Random.Range(0, 35);
        Card = Instantiate(Canva);
        if (playerType == PlayerType.ya)
        {
            GameVisualManager.GetComponent<GameVisualManager>().RandomNumber_Ya = RandomNumber;
            Card.GetComponent<CanvaManager>().text.text = "G" + (RandomNumber + 1);
        }
        else
        {
            GameVisualManager.GetComponent<GameVisualManager>().RandomNumber_Yo = RandomNumber;
            Card.GetComponent<CanvaManager>().text.text = "J" + (RandomNumber + 1);
        }
        Card.SetActive(true);
    }

    /// <summary>
    /// The card's remove button. The next click on the deck draws a new card, whose Back starts at
    /// 0, so it takes an answer again.
    /// </summary>
    [Rpc(SendTo.Server)]
    public void DestroyObjectRpc()
    {
        OnClickOnCanvaButton?.Invoke(this, EventArgs.Empty);
        Destroy(Card);
        Card = null;
    }
}
