// The person at the screen: the clicks the start path waits for (NGUI taps on the placeholder windows' buttons), and the
// calls that the game's Lua login windows (not shipped) make from their own buttons.
using System.Collections;
using UnityEngine;

public class Hand : MonoBehaviour
{
    IEnumerator Start()
    {
        DontDestroyOnLoad(gameObject);
        while (Games.GlobeDefine.GlobeVar.s_FirstInitGame) yield return null;
        Boot.TablesAtHost();
        // Server choice: after the QR sign-in has closed the scan window, the server choice is shown again (the Lua scan
        // window's close does this), the server list window picks the first server, the agreement is ticked, then login.
        while (SDKCallback.Instance().isTokenNull() || UIManager.Instance() == null || UIManager.Instance().IsUIShow(UIInfo.PCLoginScanUI)) yield return null;
        if (ServerChooseController.Instance() == null) UIManager.ShowUI(UIInfo.ServerChoose);
        while (ServerChooseController.Instance() == null) yield return null;
        yield return null;
        var choose = ServerChooseController.Instance();
        choose.SelectServerListItem(LoginData.serverListData[0]);
        Tap(choose.m_agreeBtn.gameObject);
        Tap(choose.transform.Find("BtnLogin").gameObject);
        // Signed in to the game server: the login windows ask for the role list.
        while (ClientNetLogic.GetInstance() == null || !ClientNetLogic.GetInstance().IsInGame()) yield return null;
        ClientNetMng.SendCharListRequest();
        // No role yet: the creation window makes one (first profession, a name, slot 0), noting it as the created role, as its
        // create button does.
        while (RoleCreateController.Instance() == null && RoleChooseController.Instance() == null) yield return null;
        if (RoleChooseController.Instance() == null)
        {
            RoleCreateController.Instance().StartProfessionPreviewRoutin(LoginUILogic.Instance().roleNameArray[0]);
            GameManager.gameManager.PlayerDataPool.SetCreateRoleInfo(1, RoleName, 0, 0);
            ClientNetMng.SendCreateChar(System.Text.Encoding.UTF8.GetBytes(RoleName), 0, 0, 1, null, 0);
        }
        // The role choice window's enter button: the chosen role is selected, then enters the game.
        while (RoleChooseController.Instance() == null || RoleChooseController.Instance().m_ChooseIndex < 0) yield return null;
        ClientNetMngForLua.SendSelectChar(RoleChooseController.Instance().m_ChooseIndex);
    }

    public static string RoleName = "Tester";

    static void Tap(GameObject go)
    {
        Debug.Log("[hand] tap " + go.name);
        UICamera.Tap(go, new Vector2(Screen.width / 2, Screen.height / 2));
    }
}
