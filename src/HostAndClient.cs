/*
 * Wires two buttons that start Netcode networking on the loopback address. The host button reads a
 * port and a player count, starts a host and passes the count to GameVisualManager as LockClient.
 * The client button reads only a port and starts a client.
 */
using UnityEngine;
using Unity.Netcode;
using Unity.Netcode.Transports.UTP;
using UnityEngine.UI;
using System;

public class HostAndClient : MonoBehaviour
{
    public Text HostInput;
    public Text ClientInput;
    public Text People;
    [SerializeField]
    private Button Host;
    [SerializeField]
    private Button Client;
    /// <summary>
    /// Shared by both buttons; a failed parse leaves the last value in place, which is 0 before any
    /// success.
    /// </summary>
    private ushort Port;
    public string HostPort;
    public string ClientPort;
    public string PeopleText;
    /// <summary>
    /// Set to 1 only once the host has started; the client path never sets it.
    /// </summary>
    public int ReadyToStart = 0;
    [SerializeField]
    private GameObject GameVisualManager;
    [SerializeField]
    private int CheckPeople;
    /// <summary>
    /// Listeners are added in Awake, so both Button fields must be assigned before this object
    /// wakes.
    /// </summary>
    private void Awake()
    {
        Host.onClick.AddListener(() =>
        {
            HostPort = HostInput.text;
            PeopleText = People.text;

            try
            {
                Port = ushort.Parse(HostPort);
                // Not attempted if the port parse throws, so CheckPeople then keeps its earlier
                // value.
                CheckPeople = Int32.Parse(PeopleText);
            }
            catch (Exception e) when (e is FormatException || e is OverflowException)
            {
                Debug.Log($"Unable to parse '{HostPort}'");
            }

            // Runs even after a parse failure. ushort.Parse accepts 0 to 65535, so an entry like
            // 70000 throws OverflowException and falls through here with the old Port.
            NetworkManager.Singleton.GetComponent<UnityTransport>().SetConnectionData("127.0.0.1", Port);
            NetworkManager.Singleton.StartHost();
            GameVisualManager.GetComponent<GameVisualManager>().LockClient = CheckPeople;
            ReadyToStart = 1;
        });
        Client.onClick.AddListener(() =>
        {
            ClientPort = ClientInput.text;

            try
            {
                // Same rule as the host path: an unparsable or out-of-range entry leaves Port at
                // its last value.
                Port = ushort.Parse(ClientPort);
            }
            catch (Exception e) when (e is FormatException || e is OverflowException)
            {
                Debug.Log($"Unable to parse '{ClientPort}'");
            }

            NetworkManager.Singleton.GetComponent<UnityTransport>().SetConnectionData("127.0.0.1", Port);
            NetworkManager.Singleton.StartClient();
        });
    }
}
