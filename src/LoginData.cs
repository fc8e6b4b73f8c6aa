/*
 * Holds the login flow's shared state in static fields: the region returned by the SDK, the server
 * lists, the chosen login server, the account's roles and the name typed for a new role. Nothing
 * here fills or clears the lists; PlayerCharacterRplHandler clears loginRoleList and refills it
 * from a GETALL reply. The lookups scan their list with List.Find, return the first match and
 * return null when nothing matches. Ret_Login either shows the error box or moves the login UI on
 * to the next step.
 */
using System.Collections.Generic;

/// <summary>
/// Login-time data: the server region from the SDK, the server lists, the account's roles and
/// the name chosen for a new role.
/// </summary>
public class LoginData
{
    public class ServerListData
    {
        public int m_id;
        public string m_name;
        public string m_ip;
        public int m_port;
        public string m_ip_proxy;
        public int m_port_proxy;
        public int m_state;
        public int m_type;          // recommend flag
        public string m_serverId;

        // Every field arrives as text from the server-list JSON or from Lua.
        public ServerListData(string id, string name, string ip, string port, string state, string type, string serverId, string ipProxy, string portProxy)
        {
            // int.TryParse sets the field to 0 for null or non-numeric text rather than throwing,
            // so a port of "abc" becomes 0. A type that fails to parse also becomes 0, which
            // GetRecommandServerID treats as not recommended.
            int.TryParse(id, out m_id);
            m_name = name;
            m_ip = ip;
            int.TryParse(port, out m_port);
            int.TryParse(state, out m_state);
            int.TryParse(type, out m_type);
            m_serverId = serverId;
            m_ip_proxy = ipProxy;
            int.TryParse(portProxy, out m_port_proxy);
        }
    }

    public class ServerRegionData
    {
        public string host;
        public string port;
        public int status;
        public string resource_url;
        public string serverlist_url;
        public string serverlist_url_tx;

        public ServerRegionData(string host, string port, int status, string resourceUrl, string serverListUrl, string serverListUrlTx)
        {
            this.host = host;
            this.port = port;
            this.status = status;
            resource_url = resourceUrl;
            serverlist_url = serverListUrl;
            serverlist_url_tx = serverListUrlTx;
        }
    }

    public class PlayerRoleData
    {
        public ulong guid;
        public int slot;
        public string name;
        public int level;
        public int ModelVisualID;   // the role's RoleAttr id
        public ushort[] guildID;
        public int nLingYunBuffID;
        public int nFaXiangBuffID;
        public uint nFashionHairColor;
        public uint nFashionEquipColor;
        /// <summary>
        /// The array is sized to EquipVisual.EQUIPVISUAL_MAX when the role is created, and every
        /// slot stays 0 until UpdateChaEquipVisual runs.
        /// </summary>
        public int[] chaEquipVisual = new int[(int)GlobalDefine.EquipVisual.EQUIPVISUAL_MAX];

        public PlayerRoleData(ulong guid, int slot, string name, int level, int modelVisualID, ushort[] guildID,
            int lingYunBuffID, int faXiangBuffID, uint fashionHairColor, uint fashionEquipColor)
        {
            this.guid = guid;
            this.slot = slot;
            // A null name is stored as an empty string. guildID is kept as given and may be null,
            // because the packet handler passes null.
            this.name = name ?? string.Empty;
            this.level = level;
            ModelVisualID = modelVisualID;
            this.guildID = guildID;
            nLingYunBuffID = lingYunBuffID;
            nFaXiangBuffID = faXiangBuffID;
            nFashionHairColor = fashionHairColor;
            nFashionEquipColor = fashionEquipColor;
        }

        public void UpdateChaEquipVisual(int[] equipVisual)
        {
            // Only the overlap of the two lengths is copied. If the maximum is 5 and 3 values
            // arrive, slots 3 and 4 keep their old values, and any extra input values are ignored.
            // equipVisual must not be null.
            for (int i = 0; i < chaEquipVisual.Length && i < equipVisual.Length; ++i)
            {
                chaEquipVisual[i] = equipVisual[i];
            }
        }
    }

    // The last account and password live in PlayerPreferenceData; no account data is cached here.
    public class AccountData
    {
        public void CleanData()
        {
        }
    }

    /// <summary>
    /// Stays null until the region is set from outside this class.
    /// </summary>
    public static ServerRegionData serverRegionData;
    /// <summary>
    /// Only this list is searched by the lookup methods below. serverPageData and
    /// loginserverListData are not read anywhere in this class.
    /// </summary>
    public static List<ServerListData> serverListData = new List<ServerListData>();
    public static List<ServerListData> serverPageData = new List<ServerListData>();
    public static List<ServerListData> loginserverListData = new List<ServerListData>();
    public static ServerListData loginServerData;
    /// <summary>
    /// Replaced as a whole by each successful GETALL reply, which clears it first and then adds the
    /// roles in packet order.
    /// </summary>
    public static List<PlayerRoleData> loginRoleList = new List<PlayerRoleData>();
    public static AccountData accountData = new AccountData();
    public static string m_sRoleName = string.Empty;
    public static bool m_bEnableTestAccount = false;

    public static ServerListData GetServerListDataByID(int id)
    {
        // If two servers share an id, the one listed earlier wins.
        return serverListData.Find(delegate(ServerListData data) { return data.m_id == id; });
    }

    public static ServerListData GetServerListDataByIP(string ip)
    {
        return serverListData.Find(delegate(ServerListData data) { return data.m_ip == ip; });
    }

    // The first recommended server, else the first listed one; -1 when the list is empty.
    public static int GetRecommandServerID()
    {
        // Any nonzero m_type counts as recommended. With types [0, 2, 1], the second server's id
        // is returned.
        ServerListData recommended = serverListData.Find(delegate(ServerListData data) { return data.m_type != 0; });
        if (recommended != null)
        {
            return recommended.m_id;
        }
        return serverListData.Count > 0 ? serverListData[0].m_id : -1;
    }

    public static PlayerRoleData GetPlayerRoleData(ulong guid)
    {
        return loginRoleList.Find(delegate(PlayerRoleData data) { return data.guid == guid; });
    }

    // The role's model follows the role attribute the server gave the main player.
    public static void UpdateRoleSexInfo()
    {
        ClientCI clientCI = ClientCI.GetClientCI();
        // Does nothing when the client or the game manager is not there yet.
        if (clientCI != null && GameManager.gameManager != null)
        {
            // Only ModelVisualID of the current role is changed; the rest of its data is left as
            // it is.
            GameManager.gameManager.PlayerDataPool.currentRoleData.ModelVisualID = clientCI.GetAtb(GlobalDefine.CharAtb.ChgAtb_RoleAttrID);
        }
    }

    // Result of an account login: 0 goes on to the role list, anything else is shown as a login error.
    public static void Ret_Login(int result)
    {
        if (result != 0)
        {
            LoginMessage.ShowLoginMessageBox(result, 1);
            return;
        }
        LoginUILogic.Instance().LoginSuccessNext_EnterGame();
    }
}
