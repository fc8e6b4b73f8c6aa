/*
 * Each click calls the Lua function MountUpDown.
 */
using UnityEngine;
using GCGame.Table;

public class QuickMountlogic : MonoBehaviour
{
    public void OnClick()
    {
        LuaManager.GetInstance().CallFunction("MountUpDown");
    }    
}
