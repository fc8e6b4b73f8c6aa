/*
 * Forwards Unity's Awake, Start and OnDestroy to functions of the same name in the Lua table
 * "ZhuYaoYingDiLogic". The table is fetched lazily and cached in a static field, so all instances
 * share it, and Awake also records the latest instance.
 */
using UnityEngine;
using LuaInterface;

public class ZhuYaoYingDiLogic : MonoBehaviour
{

    public static ZhuYaoYingDiLogic Instance;

    public static LuaTable SceneLuaTable;
    public static string LuaTableName = "ZhuYaoYingDiLogic";

    public void CallLuaFunction(string functionName)
    {
        if (SceneLuaTable == null && LuaManager.GetInstance() != null)
        {
            SceneLuaTable = LuaManager.GetInstance().GetLuaTable(LuaTableName);
        }
        if (SceneLuaTable != null)
        {
            LuaManager.GetInstance().CallFunction(LuaTableName + "." + functionName, SceneLuaTable);
        }
    }

    public void Awake()
    {
        Instance = this;
        CallLuaFunction("Awake");
    }

    public void Start()
    {

        CallLuaFunction("Start");
    }

    public void OnDestroy()
    {

        CallLuaFunction("OnDestroy");
    }
}
