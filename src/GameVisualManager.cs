using TMPro;
using Unity.Netcode;
using UnityEngine;

public class GameVisualManager : NetworkBehaviour
{
    /// <summary>
    /// The number of players the host waits for, set by HostAndClient from the player-count field.
    /// </summary>
    public int LockClient;
    /// <summary>
    /// A game is under way: true once spawned, false when ScoreManager ends the game.
    /// </summary>
    public bool Gaming;
    /// <summary>
    /// All LockClient players are connected.
    /// </summary>
    public bool Client;
    /// <summary>
    /// Answers and removal are open. It follows Client, so it stays shut once the game is over.
    /// </summary>
    public bool check;
    public int RandomNumber_Ya;
    public int RandomNumber_Yo;
    public AudioSource AudioManager;
    public AudioClip HappyEndingBGM;
    public AudioClip BadEndingBGM;
    [SerializeField]
    private TextMeshProUGUI ScoreText;
    [SerializeField]
    private GameObject TheEnd;
    [SerializeField]
    private GameObject Game;
    private int Score;

    public override void OnNetworkSpawn()
    {
        Gaming = true;
    }

    [Rpc(SendTo.Server)]
    public void CheckRpc()
    {
        if (Gaming)
        {
            Client = NetworkManager.Singleton.ConnectedClientsIds.Count >= LockClient;
        }
        check = Client;
    }

    [Rpc(SendTo.Server)]
    public void PlusScoreRpc()
    {
        Score++;
        ScoreText.text = "分數 :" + Score;
    }

    [Rpc(SendTo.Server)]
    public void MinusScoreRpc()
    {
        Score--;
        ScoreText.text = "分數 :" + Score;
    }

    /// <summary>
    /// Shows the ending panel, whose TheEndManager picks the ending in Awake.
    /// </summary>
    [Rpc(SendTo.ClientsAndHost)]
    public void TheEndRpc()
    {
        TheEnd.SetActive(true);
    }

    [Rpc(SendTo.ClientsAndHost)]
    public void CloseGameRpc()
    {
        Game.SetActive(false);
    }
}
