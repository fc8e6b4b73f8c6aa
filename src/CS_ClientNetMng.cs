/*
 * Bridges the game to a native networking library through DllImport calls for login, character
 * select/create/delete and raw packet sending. ClientNetMng is a persistent singleton
 * MonoBehaviour. Its FixedUpdate drives ClientNetLogic.Logic, which pauses while a scene loads.
 * While a login is queued (status 3), it retries every 300 fixed steps using the arguments the
 * login methods cached. Outgoing data is reflected field by field into a shared static buffer,
 * marshalled from a struct, or protobuf-serialized behind a 4-byte header, and each packet-sending
 * path ends in the native SendCmd. LuaMessageBuffer and ClientNetMngForLua let Lua send
 * pre-serialized payloads with the same header layout through SendData_Bytes.
 */
using UnityEngine;
using System;
using System.Net;
using System.Reflection;
using System.Text;
using System.Runtime.InteropServices;

// 网络通讯管理模块类，执行通讯的DLL接口
public class ClientNetMng : MonoBehaviour
{
	/// <summary>
	/// Output buffers that the native token login calls fill. SendLoginByToken and SendLoginALL
	/// zero all five before each call, so bytes the native code does not write stay zero instead of
	/// holding an earlier login's values.
	/// </summary>
	public static byte[] gameUID = new byte[64];	//userID
	public static byte[] channelOID = new byte[64];	//channelID;
	public static byte[] serverID = new byte[16];   //serverID;
	public static byte[] accessToken = new byte[1024];	// 用户登陆授权码，第三方登陆时使用。
	public static byte[] extension = new byte[1024];
	/// <summary>
	/// Holds the native login return code directly, so the trailing comment's meanings are those
	/// codes. FixedUpdate, TryLoginWhenWait and GetConnectionWaitPosition act only when it is 3.
	/// </summary>
	public static int m_nLoginStatus = 0;	// 0表示空闲状态，没有使用尝试登录逻辑， 1表示正常登录成功、2表示登录失败、3表示尝试登录中。
	/// <summary>
	/// Counts FixedUpdate calls made while the status is 3. Only ClearTryLoginInfo resets it; the
	/// login methods leave it as it is.
	/// </summary>
	private static int m_nFixedUpdateCount = 0;
	/// <summary>
	/// Login arguments cached only when a login returns 3, for later retries. ClearTryLoginInfo
	/// resets them to zero or empty.
	/// </summary>
	private static int m_nLoginPort = 0;
	private static int m_nLoginVersion = 0;
	private static string m_szLoginName;
	private static string m_szLoginPasswd;
	private static string m_szLoginToken;
	private static string m_szLoginOPCode;
	private static string m_szLoginChannelID;
	private static string m_szLoginCMBIChannelID;
	private static string m_szLoginIP;
    // 是否正在切换场景
	public bool bLoadingScn = false;
	
    //杂项。
    [DllImport("native", EntryPoint = "Login")]
    private static extern int Login(string pszUserName, string pszPwd, string ip, int port, int ver, string deviceModel, int platformType);


    /// <summary>
    /// channelOID is passed in the srcStr position, so the native call fills it alongside the other
    /// output buffers.
    /// </summary>
    [DllImport("native", EntryPoint = "LoginByToken")]
    private static extern int LoginByToken(String token, String opcode, string channelId, string cmbiChannelId,
        byte[] gameUID, byte[] srcStr, byte[] serverId, byte[] accessToken, byte[] extension, String ip,
        int port, int ver, string deviceModel, int platformType);

    [DllImport("native", EntryPoint = "LoginAll")]
    private static extern int LoginAll(String pszUserName, String pszPwd, String token, String opcode,
        string channelId, string cmbiChannelId, byte[] gameUID, byte[] channelOID, byte[] serverId, byte[] accessToken, byte[] extension,
        String ip, int port, int ver, string deviceModel, int platformType);

    [DllImport("native", EntryPoint = "SetProxyAddr")]
    private static extern int SetProxyAddr(string proxyIp, int proxyPort);

    [DllImport("native", EntryPoint = "EnterGame")]
    private static extern int EnterGame();

    [DllImport("native", EntryPoint = "LeaveGame")]
    private static extern int LeaveGame();

    [DllImport("native", EntryPoint = "SelectReq")]
    private static extern int SelectReq(int iSelSlot);

    [DllImport("native", EntryPoint = "RequestSlotStatus")]
    private static extern int RequestSlotStatus();

    [DllImport("native", EntryPoint = "CreateReq")]
    private static extern int CreateReq(int nSlot, int nIcon, int nModel, byte[] szName, int length);
    
	[DllImport("native", EntryPoint = "DeleteReq")]
    private static extern int DeleteReq(int nDelete);
    
	[DllImport("native", EntryPoint = "CharListReq")]
    private static extern int CharListReq();

    [DllImport("native", EntryPoint = "SendCmd")]
    private static extern int SendCmd(byte[] pPacket, int iSize);

    [DllImport("native", EntryPoint = "ReleaseNetWork")]
    private static extern int ReleaseNetWork();

    [DllImport("native", EntryPoint = "SetClientToBack")]
    private static extern int SetClientToBack(bool bToBack, int nBackTime);

    [DllImport("native", EntryPoint = "GetConnectionPosition")]
    private static extern int GetConnectionPosition();

    [DllImport("native", EntryPoint = "ReleaseConnection")]
    private static extern void ReleaseConnection();
        
    //ClientNetMng的单键实例
    private static ClientNetMng m_Instance = null;

    /// <summary>
    /// Shared static send buffer for the three reflection senders and both protobuf senders. The
    /// protobuf senders clear pSize + 128 bytes first, so a packet needs that much room here or
    /// Array.Clear throws.
    /// </summary>
    private static byte[] m_buf = new byte[ClientNetLogic.BUF_SIZE_MAX];
    /// <summary>
    /// Two-byte scratch for the packet ID. Awake allocates it, so the instance senders need Awake
    /// to have run.
    /// </summary>
    private byte[] m_PacketIDbyteData;

	private ClientNetLogic m_ClientNetLogic = null;

    private static int PlatformType
    {
        get
        {
            // Casts Unity's RuntimePlatform enum to its integer value for the native platformType
            // argument.
            return (int)Application.platform;
        }
    }
    private ClientCI m_MianClientCI = null;
    // 主角色CI
    public ClientCI clientCI
    {
        get
        {
            return m_MianClientCI;
        }
    }
    /// <summary>
    /// Replaces any existing main ClientCI with a new one, then calls Lua only after the new object
    /// is stored, so clientCI already returns it during that call. Update ticks it every frame from
    /// then on.
    /// </summary>
    public ClientCI CreateMainClientCI()
    {
        if (m_MianClientCI != null)
        {
            m_MianClientCI = null;
        }
        m_MianClientCI = new ClientCI();
        if (LuaManager.GetInstance())
        {
            // 发回lua
            LuaManager.GetInstance().CallFunction("ClientCI.CreateMainClientCI");
        }
        return m_MianClientCI;
    }
	
	public void SetLoadingScn( bool boo )
	{
		bLoadingScn = boo;
	}

	void Awake() 
	{
		// A second instance destroys its own GameObject and returns, so m_Instance keeps the
		// original instance.
		if (m_Instance != null)
		{
			Destroy (gameObject);
			return;
		}
		// 加载下一个场景时不销毁
		DontDestroyOnLoad(gameObject);
		m_Instance = this;
        m_PacketIDbyteData = new byte[2];

		// Cached once here; FixedUpdate calls Logic on it every fixed step.
		m_ClientNetLogic = ClientNetLogic.GetInstance ();
	}

    /// <summary>
    /// Advances the main ClientCI by the frame's delta time. Nothing happens until
    /// CreateMainClientCI has been called.
    /// </summary>
    void Update()
    {
        if (m_MianClientCI != null)
        {
            m_MianClientCI.Update(Time.deltaTime);
        }
    }
	
	/// <summary>
	/// Network processing runs on the fixed timestep. ClientNetLogic.Logic is skipped while
	/// bLoadingScn is true, but the queued-login retry counter keeps running regardless.
	/// </summary>
	void FixedUpdate()
	{
		if( !bLoadingScn )
		{
			m_ClientNetLogic.Logic();
		}

		if (m_nLoginStatus == 3)// 在尝试登录时每300帧尝试一次
		{
			// 默认每秒50帧
			m_nFixedUpdateCount++;
			// At the 50 steps per second noted above, 300 steps is about six seconds. The first
			// retry comes on the 300th counted step, not at once.
			if (m_nFixedUpdateCount % 300 == 0)
			{
				TryLoginWhenWait();
			}
		}
	}

    //得到ClientNetMng实例的方法
    public static ClientNetMng GetInstance()
    {
        // Returns null until the first Awake has run.
        if (m_Instance != null)
        {
            return m_Instance;
        }
        return null;
    }

    public static void ConnectToServer()
    {

    }

    public static void SendEnterGame()
    {
        // The native return code is passed with fixed arguments to ShowLoginMessageBox; nothing is
        // returned to the caller.
        int ret = EnterGame();
        LoginMessage.ShowLoginMessageBox(ret, 5, Games.GlobeDefine.GameDefine_Globe.MESSAGEBOX_TYPE.TYPE_OK, 4985);
    }

    public static int SendLeaveGame()
    {
        return LeaveGame();
    }

    public static int GetSlotStatus()
    {
        return RequestSlotStatus();
    }

    /// <summary>
    /// Order matters: the leave request goes out while the native network still exists, then
    /// ReleaseNetWork is called, and Navigation.GameEnd runs last.
    /// </summary>
    public void OnApplicationQuit()
    {
        SendLeaveGame();
        ReleaseNetWork();
        Navigation.GameEnd();
    }
    /**
     * 程序的暂停于继续操作
     */
    public void OnApplicationPause(bool bPause)
    {
        // Going to the background passes ClientNetLogic.DROPTIME to the native layer; resuming
        // passes 0.
        if (bPause)
        {
            SetClientToBack(true, ClientNetLogic.DROPTIME);
        }
        else
        {
            Debug.Log("OnApplication Pause false");
            SetClientToBack(false, 0);
        }
    }

    public static int SendLoginByToken(string token, string opcode, string channelId, string cmbiChannelId, string ip="", int port=3100)
    {
        Array.Clear(gameUID, 0, gameUID.Length);
        Array.Clear(channelOID, 0, channelOID.Length);
        Array.Clear(serverID, 0, serverID.Length);
        Array.Clear(accessToken, 0, accessToken.Length);
        Array.Clear(extension, 0, extension.Length); 

        // The device ID from the SDK, the server version from GameManager and the platform integer
        // complete the native argument list.
        string szDeviceModel = SDKCallback.Instance().GetDeiveId();
        int version = GameManager.AppVersion.GetServerVersion();
        int ret = LoginByToken(token, opcode, channelId, cmbiChannelId, gameUID, channelOID, serverID, accessToken, extension,
            ip, port, version, szDeviceModel, PlatformType);
		// The native return code becomes the login status. Only a 3 caches the arguments for
		// retries; any other code leaves earlier cached values in place.
		m_nLoginStatus = ret;
		if (m_nLoginStatus == 3)
		{
			m_szLoginToken = token;
            m_szLoginOPCode = opcode;
            m_szLoginChannelID = channelId;
            m_szLoginCMBIChannelID = cmbiChannelId;
			m_szLoginIP = ip;
			m_nLoginPort = port;
		}
        return ret;
    }

    /// <summary>
    /// Same flow as SendLoginByToken, but it also sends the user name and password and caches both
    /// when the login is queued.
    /// </summary>
    public static int SendLoginALL(string userName, string password, string token, string opcode, string channelId, string cmbiChannelId, string ip = "", int port = 3100)
    {
        Array.Clear(gameUID, 0, gameUID.Length);
        Array.Clear(channelOID, 0, channelOID.Length);
        Array.Clear(serverID, 0, serverID.Length);
        Array.Clear(accessToken, 0, accessToken.Length);
        Array.Clear(extension, 0, extension.Length);

        string szDeviceModel = SDKCallback.Instance().GetDeiveId();
        int version = GameManager.AppVersion.GetServerVersion();
        int ret = LoginAll(userName, password, token, opcode, channelId, cmbiChannelId, gameUID, channelOID, serverID, accessToken, extension, ip, port, version, szDeviceModel, PlatformType);
		m_nLoginStatus = ret;
		if (m_nLoginStatus == 3)
		{
			m_szLoginName = userName;
			m_szLoginPasswd = password;
            m_szLoginToken = token;
            m_szLoginOPCode = opcode;
            m_szLoginChannelID = channelId;
            m_szLoginCMBIChannelID = cmbiChannelId;
			m_szLoginIP = ip;
			m_nLoginPort = port;
		}
        return ret;
    }

    public static int SetProxyAddress(string proxyIp = "", int proxyPort = 3100)
    {
        return -1;
    }
    
	/// <summary>
	/// Unlike the token logins, this takes the version from its argument (default 100001) and
	/// neither passes nor clears the output buffers.
	/// </summary>
	public static int SendLogin(string userName, string password="111", string ip = "", int port = 3100, int version = 100001)
    {
        int ret = 0;
		// An empty ip falls back to the last server IP from preferences. If that is also empty,
		// the method returns -1 before any native call and m_nLoginStatus is left unchanged.
		if (ip == string.Empty)
		{
			if (PlayerPreferenceData.LastServerIP != string.Empty)
			{
				ip = PlayerPreferenceData.LastServerIP;
			}
			else
			{
				return -1;// 本地 未登录时 切换账号
			}
		}
        string szDeviceModel = SDKCallback.Instance().GetDeiveId();
        ret = Login(userName, password, ip, port, version, szDeviceModel, PlatformType);
		m_nLoginStatus = ret;
		if (m_nLoginStatus == 3)
		{
			m_szLoginName = userName;
			m_szLoginPasswd = password;
			m_szLoginIP = ip;
			m_nLoginPort = port;
			m_nLoginVersion = version;
		}
        return ret;
    }
	// 0表示空闲状态，没有在尝试登录， 1表示正常登录成功、2表示登录失败、3尝试登录中。
	public static int TryLoginWhenWait()
	{
		// Only a queued login is retried; any other status returns -1.
		if( m_nLoginStatus != 3 )
		{
			return -1;
		}
		if (SDKCallback.Instance() != null)
		{
		    // Only the cached token is handed to the SDK; the cached name, password and address
		    // are not used here. Without an SDKCallback instance the method still returns 0.
		    SDKCallback.Instance().WaitLoginServer(m_szLoginToken);
		}		
		return 0;
	}

	/// <summary>
	/// Returns the retry state to idle. Status 0 stops the FixedUpdate retries and
	/// GetConnectionWaitPosition, and the step counter restarts at zero.
	/// </summary>
	public static void ClearTryLoginInfo()
	{
		m_nLoginStatus = 0;
		m_nFixedUpdateCount = 0;
		m_nLoginPort = 0;
		m_nLoginVersion = 0;
		m_szLoginName = string.Empty;
		m_szLoginPasswd = string.Empty;
		m_szLoginToken = string.Empty;
        m_szLoginOPCode = string.Empty;
        m_szLoginChannelID = string.Empty;
        m_szLoginCMBIChannelID = string.Empty;
		m_szLoginIP = string.Empty;
	}


    /// <summary>
    /// Serializes pack by reflection into m_buf. Fields are written in the order GetFields returns
    /// them: primitives via BitConverter in host byte order, arrays as raw element bytes with no
    /// length prefix. Only byte, short, ushort, int, uint and arrays of those are written; any
    /// other field type adds nothing. Example: fields byte, ushort and int[2] give 1 + 2 + 8 = 11
    /// bytes sent.
    /// </summary>
    public static int SendOldClientData(object pack)
    {
        if (m_buf == null)
        {
            return -1;
        }

        int index = 0;
        byte byData = 0;
        short shortData = 0;
        ushort ushortData = 0;
        int intData = 0;
        uint uintData = 0;
        byte[] bytes = null;
        short[] shortArray = null;
        ushort[] ushortArray = null;
        int[] intArray = null;
        uint[] uintArray = null;

        FieldInfo fieldInfo = null;
        Type pType = null;
        Type structType = pack.GetType();
        FieldInfo[] fieldInfos = structType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
        for (int i = 0; i < fieldInfos.Length; ++i)
        {
            fieldInfo = fieldInfos[i];
            pType = fieldInfo.FieldType;
            if (pType == typeof(byte))
            {
                byData = (byte)fieldInfo.GetValue(pack);
                m_buf[index] = byData;
                ++index;
            }
            else if (pType == typeof(short))
            {
                shortData = (short)fieldInfo.GetValue(pack);
                Buffer.BlockCopy(BitConverter.GetBytes(shortData), 0, m_buf, index, 2);
                index += 2;
            }
            else if (pType == typeof(ushort))
            {
                ushortData = (ushort)fieldInfo.GetValue(pack);
                Buffer.BlockCopy(BitConverter.GetBytes(ushortData), 0, m_buf, index, 2);
                index += 2;
            }
            else if (pType == typeof(int))
            {
                intData = (int)fieldInfo.GetValue(pack);
                Buffer.BlockCopy(BitConverter.GetBytes(intData), 0, m_buf, index, 4);
                index += 4;
            }
            else if (pType == typeof(uint))
            {
                uintData = (uint)fieldInfo.GetValue(pack);
                Buffer.BlockCopy(BitConverter.GetBytes(uintData), 0, m_buf, index, 4);
                index += 4;
            }

            else if (pType == typeof(byte[]))
            {
                bytes = (byte[])fieldInfo.GetValue(pack);
                // A null array field throws here, so every array field must be allocated before
                // sending.
                int arraylen = bytes.Length;
                Buffer.BlockCopy(bytes, 0, m_buf, index, arraylen);
                index += arraylen;
            }
            else if (pType == typeof(short[]))
            {
                shortArray = (short[])fieldInfo.GetValue(pack);
                int arraylen = shortArray.Length;
                // Buffer.BlockCopy counts bytes, so the element count is multiplied by the element
                // size (2 for short).
                Buffer.BlockCopy(shortArray, 0, m_buf, index, arraylen * 2);
                index += arraylen * 2;
            }
            else if (pType == typeof(ushort[]))
            {
                ushortArray = (ushort[])fieldInfo.GetValue(pack);
                int arraylen = ushortArray.Length;
                Buffer.BlockCopy(ushortArray, 0, m_buf, index, arraylen * 2);
                index += arraylen * 2;
            }
            else if (pType == typeof(int[]))
            {
                intArray = (int[])fieldInfo.GetValue(pack);
                int arraylen = intArray.Length;
                Buffer.BlockCopy(intArray, 0, m_buf, index, arraylen * 4);
                index += arraylen * 4;
            }
            else if (pType == typeof(uint[]))
            {
                uintArray = (uint[])fieldInfo.GetValue(pack);
                int arraylen = uintArray.Length;
                Buffer.BlockCopy(uintArray, 0, m_buf, index, arraylen * 4);
                index += arraylen * 4;
            }
        }	
        // The native return value is not checked; the method returns 0 whenever it reaches the
        // send.
        SendCmd(m_buf, index);
        return 0;
    }

    /// <summary>
    /// Uses the same field encoding as SendOldClientData and also accepts float (4 bytes) and
    /// double (8 bytes), but it moves the last three fields to the front before writing.
    /// </summary>
    public static int SendMData(object pack)
    {
        if (m_buf == null)
        {
            return -1;
        }

        int index = 0;
        byte byData = 0;
        short shortData = 0;
        ushort ushortData = 0;
        int intData = 0;
        uint uintData = 0;
        byte[] bytes = null;
        short[] shortArray = null;
        ushort[] ushortArray = null;
        int[] intArray = null;
        uint[] uintArray = null;

        FieldInfo fieldInfo = null;
        Type pType = null;
        Type structType = pack.GetType();
        FieldInfo[] fieldInfos = structType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);

        // Requires at least three fields; with fewer, this index is negative and throws.
        FieldInfo fieldtemp = fieldInfos[fieldInfos.Length - 3];
        // Each outer pass rotates the array left by one, because the inner loop carries the first
        // element to the end. Length - 3 passes put the last three fields first and keep the rest
        // in their original order. Example: [a,b,c,d,e] takes two passes and becomes [c,d,e,a,b].
        for (int i = 0; i <= fieldInfos.Length - 3 - 1; i++)
        {
            fieldtemp = fieldInfos[0];
            for (int j = 0; j < fieldInfos.Length - 1; j++)
            {
                if (j == fieldInfos.Length - 1)
                    fieldInfos[j] = fieldtemp;
                else
                {
                    fieldInfos[j] = fieldInfos[j + 1];
                    fieldInfos[j + 1] = fieldtemp;
                }
            }
        }

        for (int i = 0; i < fieldInfos.Length; ++i)
        {
            fieldInfo = fieldInfos[i];
            pType = fieldInfo.FieldType;
            if (pType == typeof(byte))
            {
                byData = (byte)fieldInfo.GetValue(pack);
                m_buf[index] = byData;
                ++index;
            }
            else if (pType == typeof(short))
            {
                shortData = (short)fieldInfo.GetValue(pack);
                Buffer.BlockCopy(BitConverter.GetBytes(shortData), 0, m_buf, index, 2);
                index += 2;
            }
            else if (pType == typeof(ushort))
            {
                ushortData = (ushort)fieldInfo.GetValue(pack);
                Buffer.BlockCopy(BitConverter.GetBytes(ushortData), 0, m_buf, index, 2);
                index += 2;
            }

            else if (pType == typeof(float))
            {
                float fData = (float)fieldInfo.GetValue(pack);
                Buffer.BlockCopy(BitConverter.GetBytes(fData), 0, m_buf, index, 4);
                index += 4;
            }
            else if (pType == typeof(double))
            {
                double doubleData = (double)fieldInfo.GetValue(pack);
                Buffer.BlockCopy(BitConverter.GetBytes(doubleData), 0, m_buf, index, 8);
                index += 8;
            }

            else if (pType == typeof(int))
            {
                intData = (int)fieldInfo.GetValue(pack);
                Buffer.BlockCopy(BitConverter.GetBytes(intData), 0, m_buf, index, 4);
                index += 4;
            }
            else if (pType == typeof(uint))
            {
                uintData = (uint)fieldInfo.GetValue(pack);
                Buffer.BlockCopy(BitConverter.GetBytes(uintData), 0, m_buf, index, 4);
                index += 4;
            }

            else if (pType == typeof(byte[]))
            {
                bytes = (byte[])fieldInfo.GetValue(pack);
                int arraylen = bytes.Length;
                Buffer.BlockCopy(bytes, 0, m_buf, index, arraylen);
                index += arraylen;
            }
            else if (pType == typeof(short[]))
            {
                shortArray = (short[])fieldInfo.GetValue(pack);
                int arraylen = shortArray.Length;
                Buffer.BlockCopy(shortArray, 0, m_buf, index, arraylen * 2);
                index += arraylen * 2;
            }
            else if (pType == typeof(ushort[]))
            {
                ushortArray = (ushort[])fieldInfo.GetValue(pack);
                int arraylen = ushortArray.Length;
                Buffer.BlockCopy(ushortArray, 0, m_buf, index, arraylen * 2);
                index += arraylen * 2;
            }
            else if (pType == typeof(int[]))
            {
                intArray = (int[])fieldInfo.GetValue(pack);
                int arraylen = intArray.Length;
                Buffer.BlockCopy(intArray, 0, m_buf, index, arraylen * 4);
                index += arraylen * 4;
            }
            else if (pType == typeof(uint[]))
            {
                uintArray = (uint[])fieldInfo.GetValue(pack);
                int arraylen = uintArray.Length;
                Buffer.BlockCopy(uintArray, 0, m_buf, index, arraylen * 4);
                index += arraylen * 4;
            }
        }
        SendCmd(m_buf, index);
        return 0;
    }

    /// <summary>
    /// 封装数据流并发送给服务端，不分ID
    /// </summary>
    public static int SendData(object pack, int nSize)
    {
        // Same reflection encoding and supported types as SendOldClientData; the length sent is
        // the number of bytes the fields produced.
        if (m_buf == null)
        {
            return -1;
        }

        int index = 0;
        byte byData = 0;
        short shortData = 0;
        ushort ushortData = 0;
        int intData = 0;
        uint uintData = 0;
        byte[] bytes = null;
        short[] shortArray = null;
        ushort[] ushortArray = null;
        int[] intArray = null;
        uint[] uintArray = null;

        FieldInfo fieldInfo = null;
        Type pType = null;
        Type structType = pack.GetType();
        FieldInfo[] fieldInfos = structType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
        for (int i = 0; i < fieldInfos.Length; ++i)
        {
            fieldInfo = fieldInfos[i];
            pType = fieldInfo.FieldType;
            if (pType == typeof(byte))
            {
                byData = (byte)fieldInfo.GetValue(pack);
                m_buf[index] = byData;
                ++index;
            }
            else if (pType == typeof(short))
            {
                shortData = (short)fieldInfo.GetValue(pack);
                Buffer.BlockCopy(BitConverter.GetBytes(shortData), 0, m_buf, index, 2);
                index += 2;
            }
            else if (pType == typeof(ushort))
            {
                ushortData = (ushort)fieldInfo.GetValue(pack);
                Buffer.BlockCopy(BitConverter.GetBytes(ushortData), 0, m_buf, index, 2);
                index += 2;
            }
            else if (pType == typeof(int))
            {
                intData = (int)fieldInfo.GetValue(pack);
                Buffer.BlockCopy(BitConverter.GetBytes(intData), 0, m_buf, index, 4);
                index += 4;
            }
            else if (pType == typeof(uint))
            {
                uintData = (uint)fieldInfo.GetValue(pack);
                Buffer.BlockCopy(BitConverter.GetBytes(uintData), 0, m_buf, index, 4);
                index += 4;
            }

            else if (pType == typeof(byte[]))
            {
                bytes = (byte[])fieldInfo.GetValue(pack);
                int arraylen = bytes.Length;
                Buffer.BlockCopy(bytes, 0, m_buf, index, arraylen);
                index += arraylen;
            }
            else if (pType == typeof(short[]))
            {
                shortArray = (short[])fieldInfo.GetValue(pack);
                int arraylen = shortArray.Length;
                Buffer.BlockCopy(shortArray, 0, m_buf, index, arraylen * 2);
                index += arraylen * 2;
            }
            else if (pType == typeof(ushort[]))
            {
                ushortArray = (ushort[])fieldInfo.GetValue(pack);
                int arraylen = ushortArray.Length;
                Buffer.BlockCopy(ushortArray, 0, m_buf, index, arraylen * 2);
                index += arraylen * 2;
            }
            else if (pType == typeof(int[]))
            {
                intArray = (int[])fieldInfo.GetValue(pack);
                int arraylen = intArray.Length;
                Buffer.BlockCopy(intArray, 0, m_buf, index, arraylen * 4);
                index += arraylen * 4;
            }
            else if (pType == typeof(uint[]))
            {
                uintArray = (uint[])fieldInfo.GetValue(pack);
                int arraylen = uintArray.Length;
                Buffer.BlockCopy(uintArray, 0, m_buf, index, arraylen * 4);
                index += arraylen * 4;
            }
        }
        SendCmd(m_buf, index);
        return 0;
    }

    /// <summary>
    /// Marshals pack's unmanaged layout into native memory and copies it out, so the bytes follow
    /// StructLayout and MarshalAs rules rather than reflection order. nSize is both the block size
    /// and the sent length, and it must be at least Marshal.SizeOf of the struct because
    /// StructureToPtr writes the whole struct.
    /// </summary>
    public static void SendData_Packet(object pack, int nSize)
    {
        byte[] arr = new byte[nSize];
        // arr这个字节数组的长度一定要注意，要不然的话，铁定出错。
        IntPtr p = Marshal.AllocHGlobal(nSize);
        Marshal.StructureToPtr(pack, p, false);
        Marshal.Copy(p, arr, 0, nSize);
        Marshal.FreeHGlobal(p);
        SendCmd(arr, nSize);
    }

    /// <summary>
    /// 发送一个字节数据流到服务端
    /// </summary>
    public static void SendData_Bytes(byte[] bytes, int nSize)
    {
        // Null or non-positive sizes return silently. nSize may be smaller than bytes.Length, so
        // only that prefix is sent, which the Lua senders rely on.
        if (bytes == null) return;
        if (nSize <= 0) return;

        SendCmd(bytes, nSize);
    }

    public static void SendSelectChar(int nSlected)
    {
        SelectReq(nSlected);
    }

    public static void SendCreateChar(int nSlot, int nIcon, int nModel, byte[] szName)
    {
		// The length passed to native code is the byte count of szName, not a character count.
		int nLen = szName.Length;
		CreateReq(nSlot, nIcon, nModel, szName, nLen);
    }

	/// <summary>
	/// Converts str from UTF-8 to GBK and sends those bytes as the name through the four-argument
	/// overload, so the native length is the GBK byte count.
	/// </summary>
	public static void SendCreateChar(byte[] str, int nSlot, int nIcon, int nModel, byte[] szName, int length)
    {
        // 字符转换
        byte[] gbkName = ConverUtil.utf8ToGbk(str);
        SendCreateChar(nSlot, nIcon, nModel, gbkName);
    }

    public static void SendDeleteChar(int nDelete)
    {
        DeleteReq(nDelete);
    }

    public static void SendCharListRequest()
    {
        CharListReq();
    }

    // 发送协议数据包
	public void SendPacket( PacketDistributed pPacket )
    {
        // Frame layout: byte 0 = 254, byte 1 = 0, bytes 2-3 = packet ID, then the protobuf payload
        // from offset 4. The length sent is 4 + SerializedSize.
        if (pPacket == null)
           return;		
		
		// An uninitialized message throws instead of sending, so callers must set every required
		// field first.
		if (!pPacket.IsInitialized()) 
		{
			throw Google.ProtocolBuffers.InvalidProtocolBufferException.ErrorMsg( "Request data have not set" );
		}

		int pSize	= pPacket.SerializedSize();	
		int total = pSize + 128;
		// Clears header, payload and 128 spare bytes, so m_buf must be at least SerializedSize +
		// 128 bytes long.
		Array.Clear(m_buf, 0, total);
		
		// 写入数据头
		int index = 0;
		byte head = 254;
		m_buf[0]  = head;
		m_buf[1]  = 0;
		index += 4;
		
		//得到Packet的CodedOutputStream实例
        Google.ProtocolBuffers.CodedOutputStream cos = Google.ProtocolBuffers.CodedOutputStream.CreateInstance(m_buf, index, pSize);
		pPacket.WriteTo( cos );
		// The stream is bounded to exactly pSize bytes at offset 4; CheckNoSpaceLeft confirms that
		// WriteTo filled them all.
		cos.CheckNoSpaceLeft();

		//释放CodedOutputStream实例
        Google.ProtocolBuffers.CodedOutputStream.RecycleInst(cos);
		
	    // 写入，转成网络字节顺序进行传输
	    short id = IPAddress.HostToNetworkOrder((short)(ushort)pPacket.GetPacketID());
	    // HostToNetworkOrder swaps the ID on a little-endian host, and writing the low byte first
	    // then gives big-endian bytes on the wire. Example: ID 0x0102 becomes 0x0201, so byte 2 =
	    // 0x01 and byte 3 = 0x02.
	    m_PacketIDbyteData[0] = (byte)id;
	    m_PacketIDbyteData[1] = (byte)(id >> 8);
        
        // The ID is written after the payload but lands in bytes 2-3, which the stream starting at
        // offset 4 never touches.
        Buffer.BlockCopy(m_PacketIDbyteData, 0, m_buf, 2, 2);
		index += pSize;
		
        SendCmd(m_buf, index);
    }

    /// <summary>
    /// Same framing as SendPacket, except bytes 0-1 hold 36864 written low byte first (0x00, 0x90)
    /// instead of 254, 0. An empty payload returns without sending.
    /// </summary>
    public void SendPacketToSRS(PacketDistributed pPacket)
    {
        if (pPacket == null)
            return;
		
        if (!pPacket.IsInitialized()) 
        {
            throw Google.ProtocolBuffers.InvalidProtocolBufferException.ErrorMsg( "Request data have not set" );
        }

        int pSize	= pPacket.SerializedSize();
        if (pSize <= 0)return;

        int total = pSize + 128;
        Array.Clear(m_buf, 0, total);

        // 写入数据头
        int index = 0;
        ushort head = 36864;
        m_buf[0] = (byte)head;
        m_buf[1] = (byte)(head >> 8);
        index += 4;

        //得到Packet的CodedOutputStream实例
        Google.ProtocolBuffers.CodedOutputStream cos = Google.ProtocolBuffers.CodedOutputStream.CreateInstance(m_buf, index, pSize);
        pPacket.WriteTo( cos );
        cos.CheckNoSpaceLeft();

        //释放CodedOutputStream实例
        Google.ProtocolBuffers.CodedOutputStream.RecycleInst(cos);

        // 写入，转成网络字节顺序进行传输
        short id = IPAddress.HostToNetworkOrder((short)(ushort)pPacket.GetPacketID());
        m_PacketIDbyteData[0] = (byte)id;
        m_PacketIDbyteData[1] = (byte)(id >> 8);

        Buffer.BlockCopy(m_PacketIDbyteData, 0, m_buf, 2, 2);
        index += pSize;

        SendCmd(m_buf, index);
    }


    // 进入场景
    public static void EnterScene(int iScnID)
    {
        if (GameManager.gameManager != null)
        {
			// Sound effects stop only when DJTelePortPoint.IsCanPlaySounds is false.
			if( !DJTelePortPoint.IsCanPlaySounds )
			{
	            GameManager.gameManager.SoundManager.StopAllSoundEffect();
			}
        }
        
		// Setting the loading flag pauses ClientNetLogic.Logic in FixedUpdate. GetInstance must be
		// non-null here, so Awake has to have run.
		GetInstance().SetLoadingScn(true);
        
        LoadingWindow.LoadScene((GlobalDefine.SCENE_DEFINE)iScnID);
    }

    /// <summary>
    /// 0表示空闲状态，没有使用尝试登录逻辑， 1表示正常登录成功、2表示登录失败、3表示尝试登录中。
    /// </summary>
    public static int GetConnectionWaitPosition()
    {
        if (m_nLoginStatus != 3)
        {
            return -1;
        }
        // Reached only while a login is queued; otherwise -1 is returned without a native call.
        return GetConnectionPosition();
    }

    public static void OnClickCancelQueue()
    {
        // Releases the native connection first, then resets the cached login so FixedUpdate stops
        // retrying.
        ReleaseConnection();
		ClearTryLoginInfo();
    }

}


/// <summary>
/// 用于Lua接受来自C#的网络包，里面的buffer只有内容接受来自C#，没有长度数据
/// </summary>
public class LuaMessageBuffer
{ 
    /// <summary>
    /// Payload bytes only; the Lua senders add the 4-byte header around them.
    /// </summary>
    public byte[] buffer;
    /// <summary>
    /// Copies len bytes from unmanaged memory at source into a new array; source must hold at least
    /// len bytes.
    /// </summary>
    public LuaMessageBuffer(IntPtr source, int len)
    {
        buffer = new byte[len];
        Marshal.Copy(source, buffer, 0, len);
    }

    /// <summary>
    /// Keeps a reference to buf rather than copying it, so later changes to buf show in the
    /// message.
    /// </summary>
    public LuaMessageBuffer(byte[] buf)
    {
        buffer = buf;
    }
}

/// <summary>
/// 用于Lua处理和服务器网络通讯
/// </summary>
public class ClientNetMngForLua : MonoBehaviour
{
    private int m_nBufLen;
    private byte[] m_PacketIDbyteData;
    private byte[] m_buf;
    private static ClientNetMngForLua m_Instance = null;

    private ClientNetMngForLua()
    {
        // Each instance gets its own 65536-byte send buffer, separate from ClientNetMng's static
        // one.
        this.m_nBufLen = 65536;
        this.m_PacketIDbyteData = new byte[2];
        this.m_buf = new byte[this.m_nBufLen];
    }

    public static ClientNetMngForLua Instance
    {
        get
        {
            // The first access fetches the component from GameManager.gameManager and caches it. A
            // null result is fetched again on the next access.
            if (m_Instance == null)
                m_Instance = GameManager.gameManager.ClientNetMngForLua;
            return m_Instance;
        }
    }

    // 发送协议数据包
    public void SendMessage(int nPacketID, LuaMessageBuffer buf)
    {
        // A packet ID of zero or below, or a null buffer, sends nothing.
        if (nPacketID <= 0 || buf == null)
        {
            return;
        }

        byte[] byteData = buf.buffer;
        int pSize = byteData.Length;
        int total = pSize + 128;

        // The clamp limits only the cleared range. The payload copy below still needs pSize + 4 <=
        // 65536, or BlockCopy throws.
        if (total > this.m_nBufLen)
        {
            total = this.m_nBufLen;
        }

        Array.Clear(m_buf, 0, total);

        // 写入数据头
        int index = 0;
        // Lua packets use 253 in byte 0 where SendPacket uses 254; bytes 2-3 get the network-order
        // ID the same way.
        byte head = 253;
        m_buf[0] = head;
        m_buf[1] = 0;
        index += 4;

        //把之前写入的数据copy到sendmgr的内存块中
        Buffer.BlockCopy(byteData, 0, m_buf, index, pSize);
        // 写入，转成网络字节顺序进行传输
        short id = IPAddress.HostToNetworkOrder((short)nPacketID);
        // (short)nPacketID keeps only the low 16 bits, so IDs above 65535 wrap.
        m_PacketIDbyteData[0] = (byte)id;
        m_PacketIDbyteData[1] = (byte)(id >> 8);

        Buffer.BlockCopy(m_PacketIDbyteData, 0, this.m_buf, 2, 2);
        index += pSize;
        // Only header plus payload (4 + pSize bytes) is sent, not the whole 64 KiB buffer.
        ClientNetMng.SendData_Bytes(m_buf, index);
    }

    public void SendMessageToSRS(int nPacketID, LuaMessageBuffer buf)
    {
        if (nPacketID <= 0 || buf == null)
        {
            return;
        }
        // 获取lua的数据流
        byte[] byteData = buf.buffer;
        int pSize = byteData.Length;
        int total = pSize + 128;

        if (total > this.m_nBufLen)
        {
            total = this.m_nBufLen;
        }
        
        Array.Clear(this.m_buf, 0, total);

        // 写入数据头
        int index = 0;
        // 36865 written low byte first gives bytes 0x01, 0x90, one more than the 36864 used by
        // SendPacketToSRS.
        ushort head = 36865;
        m_buf[0] = (byte)head;
        m_buf[1] = (byte)(head >> 8);
        index += 4;

        //把之前写入的数据copy到基础类型buf头部
        Buffer.BlockCopy(byteData, 0, m_buf, index, pSize);
        // 写入，转成网络字节顺序进行传输
        short id = IPAddress.HostToNetworkOrder((short)nPacketID);
        m_PacketIDbyteData[0] = (byte)id;
        m_PacketIDbyteData[1] = (byte)(id >> 8);

        Buffer.BlockCopy(m_PacketIDbyteData, 0, m_buf, 2, 2);
        index += pSize;
        ClientNetMng.SendData_Bytes(m_buf, index);
    }

    /// <summary>
    /// 选择角色，并重置当前切换的角色数据
    /// </summary>
    public static void SendSelectChar(int nSlected)
    {
        // The select request goes out first. The pool's current role is set only if nSlected is
        // below LoginData.loginRoleList.Count.
        ClientNetMng.SendSelectChar(nSlected);
        if (nSlected < LoginData.loginRoleList.Count)
        {
            GameManager.gameManager.PlayerDataPool.currentRoleData = LoginData.loginRoleList[nSlected];
        }
    }

    /// <summary>
    /// 进入场景
    /// </summary>
    public static void EnterScene(int sceneId)
    {
        ClientNetMng.EnterScene(sceneId);
    }
}
