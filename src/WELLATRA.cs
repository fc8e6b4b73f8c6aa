using UnityEngine;
using System;
using LitJson;
using WellaTra;

/// <summary>
/// Singleton facade over PlatformGame: each request stores its callback, then calls the platform,
/// which later answers through the matching Callback*Result method.
/// </summary>
public class WELLATRA
{
	private static WELLATRA _instance;
	/// <summary>
	/// Each delegate slot holds only the latest callback; a second request of the same kind
	/// replaces the first before its result arrives.
	/// </summary>
	private CYCallbackDelegate logDelegate; //Log 回调
    private CYCallbackDelegate goodsDelegate; //Goods
    private CYCallbackDelegate loginDelegate; //登录回调
	private CYCallbackDelegate logoutDelegate; //退出登录回调
    private CYCallbackDelegate hostDelegate; //api address hostConfig
    private CYCallbackDelegate paymentDelegate; //支付回调
    private CYCallbackDelegate exitDelegate;  //退出回调

	/// <summary>
	/// Result codes are grouped by hundreds per operation, success first, so a new operation should
	/// take a fresh block.
	/// </summary>
	public const int PAY_SUC = 100; //支付成功
	public const int PAY_FAIL = 101; //支付失败
	public const int PAY_CANCEL = 102; //取消支付

	public const int LOGOUT_SUC = 200; //退出登录成功
	public const int LOGOUT_CANCEL = 201; //取消退出登录
	public const int LOGOUT_FAIL = 202; //退出登录失败

	public const int LOGIN_SUC = 300; //登录成功
	public const int LOGIN_FAIL = 301; //登录失败
	public const int LOGIN_CANCEL = 302; //取消登录

	public const int INIT_SUC = 400; //初始化成功
	public const int INIT_FAIL = 401; //初始化失败

    public const int SWITCH_USER_SUC = 600; //切换账号成功
    public const int SWITCH_USER_FAIL = 601; //切换账号失败

    public const int PAY_HISTORY_SUC = 700; //购买记录成功
    public const int PAY_HISTORY_FAIL = 701; //购买记录失败

    public const int GOODS_SUC = 800; //Goods成功
    public const int GOODS_FAIL = 801; //Goods失败

    public const int HOST_SUC = 1101; //Host成功
    public const int HOST_FAIL = 1102; //Host失败

    public const int CERTIFICATE_SUC = 1401; //getCertificationInfo成功
    public const int CERTIFICATE_FAIL = 1402; //getCertificationInfo失败

    /// <summary>
    /// Operation codes passed to ApiAvailable, separate from the result codes above.
    /// </summary>
    public const int LOGOUT = 0;
    public const int USER_CENTER = 2;
    public const int SWITCH_USER = 3;
    public const int SERVICE_CENTER = 5;

    /// <summary>
    /// Values returned by GetDebugMode; the platform config shown here always returns MODE_RELEASE.
    /// </summary>
    public const int MODE_RELEASE = 0;
    public const int MODE_DEBUG = 1;
    public const int MODE_PRERELEAS = 2;

	private WELLATRA()
	{
	}

	/// <summary>
	/// Lazy creation is not locked, so first access should happen on one thread.
	/// </summary>
	public static WELLATRA Instance {
		get {
			if (_instance == null) {
				_instance = new WELLATRA ();
			}
			return _instance;
		}
	}

	/// <summary>
	/// API是否可用
	/// </summary>
	/// <param name="type">Type.</param>
	public bool ApiAvailable(int type)
	{
		return PlatformGame.game ().apiAvailable (type);
	}

	/// <summary>
	/// 提示框
	/// </summary>
	/// <param name="message">Message.</param>
	public void ShowToast(string message)
	{
		PlatformGame.game().showToast(message);
	}

	/// <summary>
	/// 初始化 1.0
	/// </summary>
	/// <param name="d">D.</param>
	[System.Obsolete("This function is obsolete,Use [PlatformGame.game().initSDK()]", true)]
	public void Init(CYCallbackDelegate d)
	{
	}

	/// <summary>
	/// 设置日志回调
	/// </summary>
	/// <param name="d">D.</param>
	public void setLogDelegate(CYCallbackDelegate d)
	{
		this.logDelegate = d;
	}

	/// <summary>
	/// 输出日志
	/// </summary>
	/// <param name="text">		内容</param>
	public void writeLog(string text)
	{
		// Without a log delegate the text is dropped silently.
		if(logDelegate != null){
			logDelegate(text);
		}
	}

	/// <summary>
	/// 获取host
	/// </summary>
	public void GetHost(CYCallbackDelegate d)
	{
        hostDelegate = d;
        PlatformGame.game().getHost();
	}

    /// <summary>
    ///  host拿到以后回调
    /// </summary>
    /// <param name="jsonParam">Json param.</param>
    public void CallbackHostResult(string jsonParam)
    {
        if (hostDelegate != null)
        {
            hostDelegate(jsonParam);
        }
    }

    /// <summary>
    /// 登录
    /// </summary>
    /// <param name="d">D.</param>
    public void Login(CYCallbackDelegate d)
	{
        loginDelegate = d;
        PlatformGame.game().login();
	}

	/// <summary>
	/// 回到登录并开始游戏
	/// </summary>
	/// <param name="jsonParam">Json param.</param>
	public void CallbackLoginResult(string jsonParam)
	{
		if (loginDelegate != null) {
			loginDelegate (jsonParam);
		}
	}

	/// <summary>
	/// 退出登录 1.0
	/// </summary>
	/// <param name="d">D.</param>
	public void setLogoutCallBackDelegate(CYCallbackDelegate d)
	{
		logoutDelegate = d;
	}

	/// <summary>
	/// 退出登录
	/// </summary>
	public void Logout(CYCallbackDelegate d)
	{
		logoutDelegate = d;
        PlatformGame.game().logout();
	}

	/// <summary>
	/// 退出登录回调
	/// </summary>
	/// <param name="jsonParam">Json param.</param>
	public void CallbackLogoutResult(string jsonParam)
	{
		if (logoutDelegate != null) {
			logoutDelegate (jsonParam);
		}
	}

	/// <summary>
	/// 切换账号
	/// </summary>
    public void SwitchUser()
	{
        PlatformGame.game().switchUser();
	}

	/// <summary>
	/// 进入个人中心
	/// </summary>
    public void UserCenter()
	{
        PlatformGame.game().userCenter();
	}

	/// <summary>
	/// 客服中心
	/// </summary>
    public void ServiceCenter()
	{
        PlatformGame.game().serviceCenter();
	}

    /// <summary>
    /// 验证角色信息
    /// </summary>
    /// <param name="flag">If set to <c>true</c> flag.</param>
    /// <param name="gameUid">Game user identifier.</param>
    /// <param name="channelOid">Channel user identifier.</param>
    /// <param name="param">Accesstoken.</param>
    public void TokenVerify(bool flag, string gameUid, string channelOid, string accessToken = "")
    {
        PlatformGame.game().tokenVerify(flag, gameUid, channelOid, accessToken);
    }


    /// <summary>
    /// 进入服务器.
    /// </summary>
    /// <param name="serverId">&etc game's serverId.</param>
    /// <param name="serverName">Server name.</param>
    public void LoginSuccess(int serverId,string serverName)
	{
        PlatformGame.game().enterServer(serverId, serverName);
	}

    /// <summary>
    /// 开始游戏
    /// </summary>
    /// <param name="roleId">Role identifier.</param>
    /// <param name="roleName">Role name.</param>
    /// <param name="roleLevel">Role level.</param>
    /// <param name="partyName">Party name.</param>
    /// <param name="balance">Balance.</param>
    /// <param name="vipLevel">Vip level.</param>
    /// <param name="roleCreateTime">Role create time.</param>
    public void GameStarted(string roleId, string roleName, int roleLevel, string partyName, int balance, int vipLevel, long roleCreateTime)
    {
        PlatformGame.game().gameStarted(roleId, roleName, roleLevel, partyName, balance, vipLevel, roleCreateTime);
    }


	/// <summary>
	/// 创建角色.
	/// </summary>
	/// <param name="roleId">Role identifier.</param>
    /// <param name="roleName">Role name.</param>
    /// <param name="roleLevel">Role level.</param>
    /// <param name="roleCreateTime">Role create time.</param>
    public void RoleCreate(string roleId, string roleName, int roleLevel, long roleCreateTime)
    {
        PlatformGame.game().roleCreate(roleId, roleName, roleLevel, roleCreateTime);
    }

    /// <summary>
    /// 角色升级.
    /// </summary>
    /// <param name="roleId">Role identifier.</param>
    /// <param name="roleName">Role name.</param>
    /// <param name="roleLevel">Role level.</param>
    public void RoleUpgrade(string roleId, string roleName, int roleLevel)
    {
        PlatformGame.game().roleUpgrade(roleLevel);
    }

    /// <summary>
    /// 获取游戏物品列表信息
    /// </summary>
    /// <param name="d">D.</param>
    public void GetGoodsList(CYCallbackDelegate d)
    {
        goodsDelegate = d;
        PlatformGame.game().goodsData();
    }

    /// <summary>
    /// 拿到物品表
    /// </summary>
    /// <param name="goodsListJson">Goods list json.</param>
    public void CallbackGoodsDataResult(string jsonParam)
    {
        if (goodsDelegate != null)
        {
            goodsDelegate(jsonParam);
        }
    }


    /// <summary>
    /// 支付.
    /// </summary>
    /// <param name="goodsName">Goods name.</param>
    /// <param name="goodsNumber">Goods number.</param>
    /// <param name="goodsId">Goods identifier.</param>
    /// <param name="goodsRegisterId">Goods register identifier.</param>
    /// <param name="price">Price.</param>
    /// <param name="pushInfo">Push info.</param>
    /// <param name="balance">Balance.</param>
    /// <param name="vipLevel">Vip level.</param>
    /// <param name="d">D.</param>
    [Obsolete("This function is obsolete")]
    public void Pay(string goodsName, string goodsNumber, string goodsId, string goodsRegisterId,
        double price, string pushInfo, int balance, int vipLevel,CYCallbackDelegate d)
    {
        // Only this overload records a payment callback; the pay overloads below leave
        // paymentDelegate unchanged, so their results go to any earlier delegate or nowhere.
        paymentDelegate = d;
        Goods goods = new Goods(goodsName, int.Parse(goodsNumber), goodsId, goodsRegisterId, price);
        goods.setPushInfo(pushInfo);
        this.pay(goods, balance, vipLevel);
    }

    /// <summary>
    /// 支付.
    /// </summary>
    /// <param name="goods">Goods.</param>
    /// <param name="balance">Balance.</param>
    /// <param name="vipLevel">Vip level.</param>
    public void pay(string goodsId,string pushInfo, int balance, int vipLevel)
    {
        PlatformGame.game().pay(goodsId,pushInfo,balance,vipLevel);
    }

    /// <summary>
    /// 支付.
    /// </summary>
    /// <param name="goods">Goods.</param>
    /// <param name="balance">Balance.</param>
    /// <param name="vipLevel">Vip level.</param>
    public void pay(Goods goods, int balance, int vipLevel)
    {
        PlatformGame.game().pay(goods, balance, vipLevel);
    }

    /// <summary>
    /// 支付回调
    /// </summary>
    /// <param name="jsonParam">Json param.</param>
    public void CallbackPayResult(string jsonParam)
    {
        if(paymentDelegate != null)
        {
            paymentDelegate(jsonParam);
        }
    }

    /// <summary>
    /// 退出，支持退出SDK界面
    /// </summary>
    /// <param name="d">D.</param>
    public void Exit(CYCallbackDelegate d)
	{
        exitDelegate = d;
        PlatformGame.game().exit();
	}

    /// <summary>
    /// 结束游戏
    /// </summary>
    public void DoExit()
    {
        PlatformGame.game().killGame();
    }


    /// <summary>
    /// 退出SDK界面和游戏本身
    /// </summary>
    /// <param name="jsonParam">Json param.</param>
    public void CallbackExitResult(string jsonParam)
    {
        if (exitDelegate != null)
        {
            exitDelegate(jsonParam);
        }
    }

    /// <summary>
    /// 进入购物历史界面
    /// </summary>
    public void PayHistoryActivity()
    {
        PlatformGame.game().payHistoryView();
    }

    /// <summary>
    /// 替代订单
    /// </summary>
    public void ReplacementOrder()
	{
        PlatformGame.game().replaceOrder();
	}

    /// <summary>
    /// 是否测试模式
    /// </summary>
    /// <returns>The mode.</returns>
    [Obsolete("This function is obsolete")]
    public int DebugMode()
	{
        return PlatformGame.config().mode();
	}

    /// <summary>
    /// 游戏事件
    /// </summary>
    public void GameEvent(string eventId)
	{
        PlatformGame.game().gameEvent(eventId);
	}

    /// <summary>
    /// Gets the name of the app.
    /// </summary>
    /// <returns>The app name.</returns>
    public string GetAppName()
    {
        return PlatformGame.config().appName();
    }

    /// <summary>
    /// 获取App版本名称
    /// </summary>
    /// <returns>The app version name.</returns>
    public string GetAppVersionName()
    {
        return PlatformGame.config().appVersionName();
    }

    /// <summary>
    /// 获取App版本
    /// </summary>
    /// <returns>The app version code.</returns>
    public int GetAppVersionCode()
    {
        return PlatformGame.config().appVersionCode();
    }

    /// <summary>
    /// 获取SDK版本名称
    /// </summary>
    /// <returns>The sdk version name.</returns>
    public string GetSdkVersionName()
    {
        return PlatformGame.config().sdkVersionName();
    }

    /// <summary>
    /// 获取SDK版本
    /// </summary>
    /// <returns>The sdk version code.</returns>
    public int GetSdkVersionCode()
    {
        return PlatformGame.config().sdkVersionCode();
    }

    /// <summary>
    /// 获取网络类型
    /// </summary>
    /// <returns>The network type.</returns>
    public string GetNetworkType()
    {
        return PlatformGame.config().networkType();
    }

    /// <summary>
    /// 获取ip
    /// </summary>
    /// <returns>The IP.</returns>
    public string GetIp()
    {
        return PlatformGame.config().ip();
    }


    /// <summary>
    /// 获取android_id
    /// </summary>
    /// <returns>The device identifier.</returns>
    public string GetDeviceId()
    {
        return PlatformGame.config().deviceId();
    }

    /// <summary>
    /// mode
    /// </summary>
    /// <returns>The debug mode.</returns>
    public int GetDebugMode()
    {
        return PlatformGame.config().mode();
    }

    /// <summary>
    /// 环境是否横版
    /// </summary>
    /// <returns><c>true</c>, if landscape was ised, <c>false</c> otherwise.</returns>
    public bool IsLandscape()
    {
        return PlatformGame.config().isLandscape();
    }

    /// <summary>
    /// 获取渠道id
    /// </summary>
    /// <returns>The channel identifier.</returns>
    public string GetChannelId()
    {
        return PlatformGame.config().channelId();
    }

    /// <summary>
    /// 获取游戏AppKey
    /// </summary>
    /// <returns>The app key.</returns>
    public string GetAppKey()
    {
        return PlatformGame.config().appKey();
    }

    /// <summary>
    /// 获取AppSecret
    /// </summary>
    /// <returns>The app secret.</returns>
    public string GetAppSecret()
    {
        return PlatformGame.config().appSecret();
    }

    /// <summary>
    /// 获取ChannelId
    /// </summary>
    /// <returns>对应channelkey：461机锋，519魅族，533百度，1000安智， 1254软星，1363虫虫，其它渠道是10000</returns>
    public string GetCmbiAppId()
    {
        return PlatformGame.config().cmbiChannelId();
    }

    /// <summary>
    /// 获取AppKey
    /// </summary>
    /// <returns>对应channelkey：461机锋，519魅族，533百度，1000安智， 1254软星，1363虫虫，其它渠道是10000</returns>
    [Obsolete("This function is obsolete", true)]
    public string GetCmbiAppKey()
    {
        return string.Empty;
    }
}
