// A stand-in for Netcode for GameObjects (Unity.Netcode) and its Unity Transport
// (Unity.Netcode.Transports.UTP), not those packages: there is no network. A host is its own only
// client, a client finds no host, and an RPC runs in place, in the process that calls it.
using System;
using System.Collections.Generic;
using Unity.Netcode.Transports.UTP;
using UnityEngine;

namespace Unity.Netcode
{
    public enum SendTo
    {
        Server,
        ClientsAndHost,
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class RpcAttribute : Attribute
    {
        public RpcAttribute(SendTo target)
        {
        }
    }

    public class NetworkBehaviour : MonoBehaviour
    {
        public virtual void OnNetworkSpawn()
        {
        }
    }

    public class NetworkManager : MonoBehaviour
    {
        public static NetworkManager Singleton { get; private set; }
        public bool IsHost { get; private set; }
        public bool IsClient { get; private set; }
        public List<ulong> ConnectedClientsIds { get; } = new List<ulong>();

        private void Awake()
        {
            Singleton = this;
        }

        /// <summary>
        /// Hosts with its own client id 0, then spawns the scene's network objects. Like StartClient,
        /// it does not start again once a host or a client has started.
        /// </summary>
        public bool StartHost()
        {
            if (IsClient)
            {
                Debug.Log("NetworkManager: already started, not starting again");
                return false;
            }
            IsHost = true;
            IsClient = true;
            ConnectedClientsIds.Add(0);
            Debug.Log("NetworkManager: hosting on " + Address());
            foreach (NetworkBehaviour behaviour in Frames.Active<NetworkBehaviour>())
            {
                behaviour.OnNetworkSpawn();
            }
            return true;
        }

        public bool StartClient()
        {
            if (IsClient)
            {
                Debug.Log("NetworkManager: already started, not starting again");
                return false;
            }
            IsClient = true;
            Debug.Log("NetworkManager: connecting to " + Address() + ", no host answers");
            return true;
        }

        private string Address()
        {
            UnityTransport.ConnectionAddressData data = GetComponent<UnityTransport>().ConnectionData;
            return data.Address + ":" + data.Port;
        }
    }
}

namespace Unity.Netcode.Transports.UTP
{
    public class UnityTransport : MonoBehaviour
    {
        public ConnectionAddressData ConnectionData;

        public struct ConnectionAddressData
        {
            public string Address;
            public ushort Port;
        }

        public void SetConnectionData(string ipv4Address, ushort port)
        {
            ConnectionData.Address = ipv4Address;
            ConnectionData.Port = port;
        }
    }
}
