/*
 * Helpers for scene setup. OnGUI sets the GUI button font size. A coroutine sends chat commands
 * one at a time with a delay, and a debug routine draws stored waypoint pairs as green lines. Two
 * static load callbacks instantiate a character model under a shared object named PlayerNode.
 * LoadSingleFinish reads position, object ID and facing from a List<object>, and either registers
 * the instance as the local player or disables its PlayerControl. LoadSingleFinishTemp always
 * registers it as the player at a fixed spot, and both refresh the Lua player frame after
 * registering.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GCGame.Table;

using GCGame;

public class InitTest : MonoBehaviour
{
    private bool bShowChangeScn = false;
    private bool bShowPkMode = false;

    private GameObject actor = null;

    void OnGUI()
    {
        GUI.skin.button.fontSize = 14;
    }
    /// <summary>
    /// A flat array of x,z pairs that DrawWayPoints reads four values at a time.
    /// </summary>
    private float[] waypoints = new float[100];

    private System.Collections.IEnumerator SendCmdListWaitForSecond(List<string> list, float time)
    {
        int i = 0;
        // Sends one entry, then waits the given seconds before the next, so n commands take about
        // n times that long.
        while (i < list.Count)
        {
            GCGame.Utils.SendNearChatPak(list[i]);
            yield return new WaitForSeconds(time);
            ++i;
        }
    }

    private void DrawWayPoints()
    {
        // Each step of four draws segment (x1,z1)-(x2,z2) at height 80 for one second. beg = i - 2
        // also joins the previous segment's end to this segment's start. A segment with any zero
        // or negative coordinate is skipped.
        for (int i = 0; i < waypoints.Length - 4; i += 4)
        {
            int beg = i - 2;
            if (
                waypoints[i] > 0 &&
                waypoints[i + 1] > 0 &&
                waypoints[i + 2] > 0 &&
                waypoints[i + 3] > 0
                )
            {
                Debug.DrawLine(new Vector3(waypoints[i], 80, waypoints[i + 1]), new Vector3(waypoints[i + 2], 80, waypoints[i + 3]), Color.green, 1);
                if (beg >= 0)
                {
                    Debug.DrawLine(new Vector3(waypoints[beg], 80, waypoints[beg + 1]), new Vector3(waypoints[i], 80, waypoints[i + 1]), Color.green, 1);
                }

            }

        }
    }

    string useSkillID = "0";

    /// <summary>
    /// A cached node used by LoadSingleFinishTemp; LoadSingleFinish looks the node up by name on
    /// each call instead.
    /// </summary>
    static private GameObject PlayerNode;
    
    //临时藏身处 可以跑别的脚本，一定要随时跟进代码结构
    public static void LoadSingleFinish(string modelName, GameObject resObj, object param1, object param2, object param3 = null)
    {
        GameObject obj = GameObject.Instantiate(resObj) as GameObject;
        obj.SetActive(true);

        GameObject node = GameObject.Find("PlayerNode");
        if (node == null)
        {
            node = new GameObject();
            node.name = "PlayerNode";
        }
        obj.transform.parent = node.transform;
        // The node is moved to the origin before the child's world position is set.
        node.transform.position = Vector3.zero;

        // param2 must be a List<object> holding boxed x (float), z (float), object ID (ushort) and
        // facing (float) at indices 0 to 3. Unboxing any other type throws InvalidCastException.
        List<object> param = param2 as List<object>;


        obj.transform.position = new Vector3((float)param[0], 0.5f, (float)param[1]);

        float dir = (float)param[3];
        // The facing is in radians and is converted to degrees around the Y axis.
        obj.transform.rotation = Quaternion.Euler(new Vector3(0, dir * Mathf.Rad2Deg, 0));
        obj.GetComponent<ClientCha>().PathFinderIns.SetObjID((ushort)param[2]);
        //设置自己
        if (ClientCha.PlayerScnID == (ushort)param[2])
        {
            // Only the character whose ID equals the local player's scene ID becomes PlayerCha and
            // triggers the Lua frame update.
            Singleton<ObjManager>.GetInstance().PlayerCha = obj.GetComponent<ClientCha>();

            //updatebaseinfo
            LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "PlayerFrameLogic", null, "UpdateData", null);
        }
        else
        {
            // Every other character has its PlayerControl disabled and is tagged "Player".
            obj.GetComponent<PlayerControl>().enabled = false;
            obj.tag = "Player";
        }
    }

    //设置人物在主城的位置
    public static void LoadSingleFinishTemp(string modelName, GameObject resObj, object param1, object param2, object param3 = null)
    {
        GameObject obj = GameObject.Instantiate(resObj) as GameObject;
        obj.SetActive(true);

        // Every instance loaded through this callback becomes the local player, replacing any
        // earlier one.
        Singleton<ObjManager>.GetInstance().PlayerCha = obj.GetComponent<ClientCha>();
        // PlayerNode is looked up, or created, when it is not yet set.
        if (PlayerNode == null)
        {
            PlayerNode = GameObject.Find("PlayerNode");
            if (PlayerNode == null)
            {
                PlayerNode = new GameObject("PlayerNode");
            }
        }
        obj.transform.parent = PlayerNode.transform;
        PlayerNode.transform.position = Vector3.zero;
        // A fixed spawn point and facing relative to PlayerNode, which sits at the origin, so
        // local and world values match.
        obj.transform.localPosition = new Vector3((float)101.373, (float)0.456, (float)52.85);
        obj.transform.localRotation = Quaternion.Euler(new Vector3(0, -181, 0));

        //updatebaseinfo
        LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "PlayerFrameLogic", null, "UpdateData", null);
    }


}
