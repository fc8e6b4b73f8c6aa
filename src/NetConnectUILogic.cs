/*
 * Mirrors the network connection state into ClientCI and a status label, then forwards it to Lua.
 * The label is shown only for a broken connection and is hidden for connect and interrupt.
 */
using UnityEngine;
using GCGame;

class NetConnectUILogic : MonoBehaviour
{
    public UILabel lb_connect;
    public static NetConnectUILogic Instance;
    
	// Use this for initialization
    public void Start()
    {
        Instance = this;
	}

    public void SetConnectState(NetConnectState state)
    {
        if( state == NetConnectState.NetBreak )
        {
            ClientCI.bNetConnectState = NetConnectState.NetBreak;
            lb_connect.alpha = 1;
        }
        else if (state == NetConnectState.NetConnect)
        {
            ClientCI.bNetConnectState = NetConnectState.NetConnect;
            lb_connect.alpha = 0;
        }
        else if( state == NetConnectState.NetInterrupt )
        {
            ClientCI.bNetConnectState = NetConnectState.NetInterrupt;
            lb_connect.alpha = 0;
        }
        // Lua is notified for every state, including one that matches no branch above; such a
        // state leaves ClientCI and the label unchanged.
        if (LuaManager.GetInstance() != null)
        {
            LuaManager.GetInstance().CallFunction("ClientCI.SetNetConnectState", (int)state);
        }
    }
}
