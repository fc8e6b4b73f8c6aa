/*
 * Turns server result codes from login, character and enter-game steps into dictionary text IDs
 * and shows the text in a message box. ShowLoginMessageBox picks a lookup by eventType and skips
 * display on the DONT_SHOW_MESSAGE sentinel. Otherwise it sends queue-full results to the queue
 * tips and the rest to a live MessageBoxLogic instance or a static opener. ShowConnectMessageBox
 * and ShowSdkTokenLoginMessageBox are coroutines that show a waiting UI and poll a static flag
 * each frame. ShowLoginMessageBox clears isWaiting and EndSdkTokenLogin clears isTokenWaiting,
 * which ends those waits early.
 */
using System.Collections;
using UnityEngine;
using Games.GlobeDefine;

public class LoginMessage
{
	/// <summary>
	/// Seconds ShowConnectMessageBox waits before reporting no reply; wait boxes opened by the
	/// fallback path get twice this, 16 seconds.
	/// </summary>
	static float TimeOut = 8f;
    /// <summary>
    /// Seconds the token loading UI stays up before EndSdkTokenLogin closes it.
    /// </summary>
    static float TokenTimeOut = 10f;
    /// <summary>
    /// Set by ShowConnectMessageBox and cleared once a login message is actually shown, which stops
    /// that coroutine and closes the server message UI.
    /// </summary>
    public static bool isWaiting = false;
    //sdk登陆窗口是否显示
    public static bool isTokenWaiting = false;
	/// <summary>
	/// Dictionary text IDs; DONT_SHOW_MESSAGE is a negative sentinel that means nothing is
	/// displayed.
	/// </summary>
	enum DIC_ID
	{
		DONT_SHOW_MESSAGE	= -10,
		UNKNOWN			= 4984,
		TITLE				= 4985,
		BADACCOUNT_OR_PASSWD	= 4975,
		WAITING			= 4976,
		CONNECTING		= 4977,	
		SERVER_TIMEOUT	= 4978,
		SERVER_NETERR		= 11640,
		TOOMANYPLAYER		= 12999,
		CHA_NAME_NULL						= 4979,
		CHA_NAME_TOOLONG					= 4980,
        CHA_NAME_INVALID_CHARACTER 	= 4981,
        USERNAME_NULL = 4982,
        PASSWORD_NULL = 4983,
		CHA_NAME_EXIST					= 4986,
		CHA_INVALID_PARAM				= 4987,
        LOGIN_REFUSED_NEW_ACCOUNT = 9652,
        BAD_VERSION = 10156,
        BANNED_ACCOUNT = 12984,
	};

    public delegate void LoginDelegate();
    /// <summary>
    /// message is a result code read per eventType: 1 login, 2 to 4 character, 5 enter game, 6
    /// invalid input; any other eventType shows nothing, as does a titleDicID of zero or below.
    /// </summary>
    public static void ShowLoginMessageBox(int message,int eventType, GameDefine_Globe.MESSAGEBOX_TYPE eType = GameDefine_Globe.MESSAGEBOX_TYPE.TYPE_OK, int titleDicID = (int)DIC_ID.TITLE)
	{
        // The connecting indicator is closed first, even when no box follows.
        UIManager.CloseUI(UIInfo.ServerMessage);
		int textDicID;
		switch(eventType)
		{
		//Login
		case 1:
			textDicID = GetTextID_Login(message);
			break;
		//cha
		case 2:
		case 3:
		case 4:
			textDicID = GetTextID_Cha(message);
			if(textDicID == (int)DIC_ID.UNKNOWN && UIControllerBase<RoleChooseController>.Instance()!=null)
			{
			}
			break;
		case 5:
			textDicID = GetTextID_EnterGame(message);
			break;
		case 6:
			textDicID = GetTextID_InvalidOperation(message);
			break;
		default:
			textDicID = (int)DIC_ID.DONT_SHOW_MESSAGE;
			break;
		}
		// This early return leaves isWaiting set, so a running ShowConnectMessageBox keeps going
		// until its timeout.
		if(textDicID == (int)DIC_ID.DONT_SHOW_MESSAGE || titleDicID <= 0)
		{
			return;
		}

        // Lets a running ShowConnectMessageBox see the cleared flag on its next frame and close
        // its UI.
        isWaiting = false;
		string text;
        // Unmapped codes use a dictionary string that is passed eventType and message as format
        // arguments, so e.g. eventType 2 with code -99 still carries both values.
        if (textDicID == (int)DIC_ID.UNKNOWN)
        {
            text = GCGame.Table.StrDictionary.GetClientDictionaryString("#{" + ((int)textDicID).ToString() + "}", new object[] { eventType, message });
        }
        else
        {
            text = GCGame.Utils.GetDicByID(textDicID);
        }
		string title = GCGame.Utils.GetDicByID(titleDicID);
        // Queue-full results go to the queue tips instead, and the title and text built above are
        // not used.
        if (textDicID == (int)DIC_ID.TOOMANYPLAYER)
        {
            QueueUpUIMessageController.SetQueueTipsInfo();
        }
        else if (null != UIControllerBase<MessageBoxLogic>.Instance())
        {
            UIControllerBase<MessageBoxLogic>.Instance().ShowMessageBox(title, text, eType);
        }
        else
        {
            // With no live MessageBoxLogic instance, a box is opened through the static helpers
            // without callbacks; other box types show nothing.
            switch (eType)
            {
                case GameDefine_Globe.MESSAGEBOX_TYPE.TYPE_OK:
                    MessageBoxLogic.OpenOKBox(text, title, null);
                    break;
                case GameDefine_Globe.MESSAGEBOX_TYPE.TYPE_OKCANCEL:
                    MessageBoxLogic.OpenOKCancelBox(text, title, null, null);
                    break;
                case GameDefine_Globe.MESSAGEBOX_TYPE.TYPE_WAIT:
                    MessageBoxLogic.OpenWaitBox(text, TimeOut * 2f, 0f, null);
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Must be started as a coroutine; checks the flag once per frame for up to TimeOut seconds.
    /// </summary>
    public static IEnumerator ShowConnectMessageBox()
    {
        UIManager.ShowUI(UIInfo.ServerMessage);
        isWaiting = true;
        float beginTime = Time.time;
        while (Time.time - beginTime < TimeOut)
        {
            if (!isWaiting)
            {
                UIManager.CloseUI(UIInfo.ServerMessage);
                yield break;
            }
            yield return 1;
        }

        // On timeout the login branch maps this code to SERVER_TIMEOUT text.
        ShowLoginMessageBox((int)enumErrorCode.ERRCODE_NOTREPLY, 1);
    }

    /// <summary>
    /// proto 发送完之后的工作
    /// </summary>
    public static IEnumerator DoFunc_AfterMessageIsShow(LoginDelegate loginDelegate,float waitTime = 2f)
    {
        // Waits for the message box UI or for waitTime seconds, whichever comes first, then two
        // more frames; with waitTime 2 and no box appearing, the delegate runs after about 2
        // seconds.
        float beginTime = Time.time;
        while (UIManager.Instance() == null || !UIManager.Instance().IsUIShow(UIInfo.MessageBox))
        {
            //到时间就退出
            if (Time.time - beginTime >= waitTime)
                break;
            yield return 1;
        }

        yield return 1;
        yield return 1;

        // Runs once, whether the box appeared or the wait timed out.
        loginDelegate();
        
    }

	/// <summary>
	/// Several login codes share one text, e.g. account error and bad logon result both give
	/// BADACCOUNT_OR_PASSWD; ERRCODE_NONEED_REPLY suppresses display.
	/// </summary>
	static int GetTextID_Login(int message)
	{
		switch(message)
		{
            case (int)enumErrorCode.ERROR_LOGINREFUSED_NEWACCOUNT:
                return (int)DIC_ID.LOGIN_REFUSED_NEW_ACCOUNT;
        case (int)enumErrorCode.ERRCODE_LOGIN_ACCOUNT_ERROR:
        case (int)enumErrorCode.ERR_LOGON_BAD_RESULT:
			return (int)DIC_ID.BADACCOUNT_OR_PASSWD;
        case (int)enumErrorCode.ERROR_TOOMANYPLAYER:
        case (int)enumErrorCode.ERRCODE_SERVER_IS_FULL:
			return (int)DIC_ID.TOOMANYPLAYER;
		case (int)enumErrorCode.ERRCODE_NETERR:
			return (int)DIC_ID.SERVER_NETERR;
		case (int)enumErrorCode.ERRCODE_READY:
            return (int)DIC_ID.CONNECTING;
		case (int)enumErrorCode.ERRCODE_NOTREPLY:
        case (int)enumErrorCode.ERRCODE_LOGIN_SESSION_OVER_TIME:
			return (int)DIC_ID.SERVER_TIMEOUT;
		case (int)enumErrorCode.ERRCODE_NONEED_REPLY:
			return (int)DIC_ID.DONT_SHOW_MESSAGE;
		case (int)enumErrorCode.ERRCODE_BAD_VERSION:
			return (int)DIC_ID.BAD_VERSION;
        case (int)enumErrorCode.ERRCODE_CANNOT_QUEUE_UP:
            return (int)DIC_ID.UNKNOWN; // 账号不支持排队
        case (int)enumErrorCode.ERRCODE_LOGIN_BANNED_ACCOUNT:
            return (int)DIC_ID.BANNED_ACCOUNT;
		default:
			return (int)DIC_ID.UNKNOWN;
		}
	}

    /// <summary>
    /// 0 shows nothing, -10 and -11 select specific texts, and all other codes fall to the
    /// formatted unknown string.
    /// </summary>
    static int GetTextID_Cha(int message)
	{
		switch(message)
		{
		case 0:
			return (int)DIC_ID.DONT_SHOW_MESSAGE;
		case -10:
			return (int)DIC_ID.CHA_INVALID_PARAM;
		case -11:
			return (int)DIC_ID.CHA_NAME_EXIST;
		default:
			return (int)DIC_ID.UNKNOWN;
		}
	}

	/// <summary>
	/// Entering the game only tells success, code 0 with no message, apart from everything else.
	/// </summary>
	static int GetTextID_EnterGame(int message)
	{
		switch(message)
		{
		case 0:
			return (int)DIC_ID.DONT_SHOW_MESSAGE;
		default:
			return (int)DIC_ID.UNKNOWN;
		}
	}

	/// <summary>
	/// Codes for name and credential input checks; 4 has no case and falls to UNKNOWN.
	/// </summary>
	static int GetTextID_InvalidOperation(int message)
	{
		switch(message)
		{
		case 1:
			return (int)DIC_ID.CHA_NAME_NULL;
		case 2:
			return (int)DIC_ID.CHA_NAME_TOOLONG;
		case 3:
			return (int)DIC_ID.CHA_NAME_INVALID_CHARACTER;
		case 5:
			return (int)DIC_ID.USERNAME_NULL;
		case 6:
			return (int)DIC_ID.PASSWORD_NULL;
		default:
			return (int)DIC_ID.UNKNOWN;
		}
	}

    /// <summary>
    /// Shows the token loading UI for at most TokenTimeOut seconds; if isTokenWaiting is cleared
    /// first it exits without closing the UI, which EndSdkTokenLogin does.
    /// </summary>
    public static IEnumerator ShowSdkTokenLoginMessageBox()
    {
        UIManager.ShowUI(UIInfo.TokenLoadingMessage);
        isTokenWaiting = true;
        float beginTime = Time.time;
        while (Time.time - beginTime < TokenTimeOut)
        {
            //用于 登陆排队 和 正常 token token登陆时不需要显示 登陆排队
            if (!isTokenWaiting)
            {
                yield break;
            }
            yield return 1;
        }
        EndSdkTokenLogin();
    }

    /// <summary>
    /// Clears the flag and closes the token UI; called on timeout and callable elsewhere to end the
    /// wait early.
    /// </summary>
    public static void EndSdkTokenLogin()
    {
        isTokenWaiting = false;
        UIManager.CloseUI(UIInfo.TokenLoadingMessage);
    }
}
