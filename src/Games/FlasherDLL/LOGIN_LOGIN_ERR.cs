namespace Games.FlasherDLL
{
    /// <summary>
    /// Connection and login results share one enum, so every value must be unique within it.
    /// </summary>
    internal enum LOGIN_LOGIN_ERR
    {
        //=====================================连接Server时的错误代码=======================
        CONNECTSG_RST_CLIENTWAIT    = 3, // Client先发出去包，等待回包中.
        CONNECTSG_RST_TIMEOUT       = 2, // 连接超时
        CONNECTSG_RST_CONNECTING    = 1, // 正在连接服务器

        CONNECTSG_RST_OK            = 0,//成功链接上服务器   
        /// <summary>
        /// Takes -1, so INVALID_SERVERLIST and CONNECTIONSERVER_ERR are placed at -1001 and -1000
        /// to stay clear of this range.
        /// </summary>
        CONNECTSG_RST_NETERR        = -1,  // 网络错误
        CONNECTSG_RST_BADVER        = -2,  // 客户端版本错误
        CONNECTSG_RST_REFUSED       = -3,  // 服务器拒绝登陆
        CONNECTSG_RST_TOOMANYCLIENT = -4, // 连接数太多
        CONNECTSG_RST_BADMD5        = -5,

        /// <summary>
        /// Kept outside the -1..-5 connect failures and the -101 and below login failures.
        /// </summary>
        INVALID_SERVERLIST          = -1001,
        //=====================================连接ConnectionServer时的错误代码=======================
        CONNECTIONSERVER_ERR        = -1000,

        //=====================================登陆用户名时的错误代码==========================
        LOGIN_RST_TIMEOUT          =  102,//连接Server超时
        /// <summary>
        /// Login progress codes sit at 100 to 102, apart from the connect progress codes 1 to 3.
        /// </summary>
        LOGIN_RST_CONNECTING       =  101,//正在连接Server
        LOGIN_RST_ACCOUNTWAIT      =  100,//Client先发出去包，等待回包中.

        /// <summary>
        /// Both CONNECTSG_RST_OK and LOGIN_RST_OK are 0, so a 0 on its own does not show which
        /// stage succeeded.
        /// </summary>
        LOGIN_RST_OK               =    0,//登录成功  
        /// <summary>
        /// Login failures start at -101 and mirror the layout of the connect failures at -1 and
        /// below.
        /// </summary>
        LOGIN_RST_NETERR           = -101,  // 网络错误
        LOGIN_RST_BADPASSWD        = -102,  // 密码错误
        LOGIN_RST_BADACCOUNT       = -103,  // 帐号错误
        LOGIN_RST_ALREADYLOGINTHIS = -104,  // 本账号已登陆
        LOGIN_RST_ALREADYLOGINOTHER= -105,  // 其它账号已经登陆
        LOGIN_RST_REFUSED          = -106,  // 被拒绝的登陆
        LOGIN_RST_NOMONEY          = -107,  // 别的账号余额不足，不能登录
        LOGIN_RST_BANNED           = -108,  // 被禁用的账号
        LOGIN_RST_LOCKED           = -109,  // 被运营商锁定的账号
        LOGIN_RST_UNKNOWNERR       = -110,  // 其它行会踢出

        LOGIN_RST_FCM_ALREADYIN    = -111,	//当天登陆次数大于3次
        LOGIN_RST_ERROR_IPADDR     = -112,  //根据身份证检测该用户可以登录到长沙

        LOGIN_RST_MOBILEPHONE_LOCK = -113,	// 用户是通过手机密保激活方式采用UC账号密码直接登录饿，而UC密保输入错误，或者机器人误判
        LOGIN_RST_NO_MIBAO = -114,		   // 没有输入密保
        LOGIN_RST_NO_MIBAO_EX = -115,	   // 没有输入密保EX
        LOGIN_RST_MIBAO_PASS_ERROR = -116,	// 密保输入错误


        LOGIN_RST_ERROR_MAC = -117,		// MAC地址错误

        LOGIN_RST_SVR_NEED_MIBAO = -118,		// 服务器开关维护中，仅密保玩家能登录
        LOGIN_RST_ERRPASS_WAIT = -119,		// 密码输入错误，等待验证码输入中
        LOGIN_RST_NO_PHONE_MIBAO = -120,		// 没有绑定登录密码

        LOGIN_RST_BANNED_3 = -121,			// AA制黑名单玩家，封号3天
        LOGIN_RST_BANNED_7 = -122,			// AA制超时没有解除的情况，现在处罚封号7天，以后封号10天
        LOGIN_RST_BANNED_10 = -123,			// 超时没有解除

        LOGIN_RST_NOCHARGETYPE = -124,		// 所玩游戏收费方式需要手机绑定
        LOGIN_RST_NOTIME = -125,			// 没有时间可玩
        LOGIN_RST_DUP = -126,			// 先前账号掉线后新账号进来,导致掉线 个人掉行(交通银行)

        LOGIN_RST_SAMEIPTOOMANY = -127,	// 同IP人数过多
        LOGIN_RST_IP_DUP = -128,			// IP验证失败
        LOGIN_RST_IP_NOTINBARLIST = -129,	// IP不在白名单内（此条必须和集市一致，此处是个人时的返回值）

        LOGIN_RST_OTHERERROR = -130,   //由系统随机的未定义错误(比如检测模块等问题),拒绝登陆。

        /// <summary>
        /// The values -131 to -133 and -136 are not used.
        /// </summary>
        LOGIN_RST_PLAYER_PLAY_TOOLONG_ONEDAY = -134, //单位为玩家登陆当天在线时间超过指定分钟数
        LOGIN_RST_NOT_OPEN_TEST = -135,		// 游戏未开启测试

        LOGIN_RST_IPOVERFLOW = -137, //IP登录人数溢出
        LOGIN_RST_INBLACKLST = -138, //在黑名单边

        /// <summary>
        /// -139 to -148 are ten separate refusal codes that all carry the same description.
        /// </summary>
        LOGIN_RST_REFUSED_1 = -139,		// 被拒绝的登陆
        LOGIN_RST_REFUSED_2 = -140,		// 被拒绝的登陆
        LOGIN_RST_REFUSED_3 = -141,		// 被拒绝的登陆
        LOGIN_RST_REFUSED_4 = -142,		// 被拒绝的登陆
        LOGIN_RST_REFUSED_5 = -143,		// 被拒绝的登陆
        LOGIN_RST_REFUSED_6 = -144,		// 被拒绝的登陆
        LOGIN_RST_REFUSED_7 = -145,		// 被拒绝的登陆
        LOGIN_RST_REFUSED_8 = -146,		// 被拒绝的登陆
        LOGIN_RST_REFUSED_9 = -147,		// 被拒绝的登陆
        LOGIN_RST_REFUSED_10 = -148,		// 被拒绝的登陆

        LOGIN_RST_SOHUERR3 = -149,		//搜狐内版验证错误3 先前尚未统计noURSError=1,newBornError=0,timeOut=0
        LOGIN_RST_SOHUERR4 = -150,		//搜狐内版验证错误4
        LOGIN_RST_SOHUERR5 = -151,		//搜狐内版验证错误5

        LOGIN_RST_FAIL_IPLOCK = -152,		//新IP锁验证失败（需要横幅进行提示）
        LOGIN_RST_FAIL_IPLOCKED = -153,		//新IP锁已锁定（需要横幅进行提示）

        /// <summary>
        /// The codes jump from -153 to -211. The block from -211 to -220 covers a required login
        /// method that was either missing or entered in the wrong form.
        /// </summary>
        LOGIN_RST_BAID_ZZB_BUT_USER_NOT_INPUT = -211,    // 百度第三方账户只能通过密保登录，但是用户没有输入
        LOGIN_RST_BAID_PASSPOND_BUT_USER_NOT_INPUT = -212,  // 百度第三方账户只能通过登录密码，但是用户没有输入
        LOGIN_RST_BAID_MOBLIE_PASSPOND_BUT_USER_NOT_INPUT = -213,  // 百度第三方账户只能通过手机登录密码密码，但是用户没有输入
        LOGIN_RST_BAID_MIBAOKA_BUT_USER_NOT_INPUT = -214,  // 百度第三方账户只能通过密保卡登录，但是用户没有输入

        LOGIN_RST_NOT_BAID_ZZB_BUT_USER_INPUT = -215,	    // 只能通过密保登录，但是用户没有输入
        LOGIN_RST_NOT_BAID_PASSPOND_BUT_USER_INPUT = -216,  // 只能通过登录密码，但是用户没有输入
        LOGIN_RST_NOT_BAID_MOBLIE_PASSPOND_BUT_USER_INPUT = -217,  // 只能通过手机登录密码密码，但是用户没有输入
        LOGIN_RST_NOT_BAID_MIBAOKA_BUT_USER_INPUT = -218,  // 只能通过密保卡登录，但是用户没有输入

        LOGIN_RST_BAID_ZZB_BUT_INPUT_PASSPOND = -219,  // 百度第三方账户只能通过密保登录，但是用户却输入登录密码
        LOGIN_RST_BAID_PASSPOND_BUT_INPUT_ZZB = -220,  // 百度第三方只能通过登录密码，但是用户却输入密保

        /// <summary>
        /// The -221 to -226, -231 to -238 and -241 to -248 blocks follow a number series: the last
        /// digit of each code matches the digit in its name.
        /// </summary>
        LOGIN_RST_HEROMIBAO_NO4A = -221,    // 英雄密保登录错误 登录密码输入错误
        LOGIN_RST_HEROMIBAO_NO4B = -222,    // 英雄密保登录错误 危险码输入错误
        LOGIN_RST_HEROMIBAO_NO4C = -223,    // 英雄密保登录错误 危险码输入已使用危险码，目前没有此Type
        LOGIN_RST_HEROMIBAO_NO4D = -224,    // 英雄密保登录错误 危险码输入已使用危险码，目前没有此Type
        LOGIN_RST_HEROMIBAO_NO4E = -225,    // 英雄密保登录错误 对应用户名没有设置过英雄密保，空白使用
        LOGIN_RST_HEROMIBAO_NO4F = -226,    // 英雄密保登录错误 对应用户没有BNO或者英雄密保

        LOGIN_RST_HARDMIBAO_NO31 = -231,    // UC手机密保登录错误(标准接口功能) UC账号密码错误 
        LOGIN_RST_HARDMIBAO_NO32 = -232,    // UC手机密保登录错误(标准接口功能) 手机串号传递错误
        LOGIN_RST_HARDMIBAO_NO33 = -233,    // UC手机密保登录错误(标准接口功能) UC密保信息错误
        LOGIN_RST_HARDMIBAO_NO34 = -234,    // UC手机密保登录错误(标准接口功能) UC用户未激活该功能
        LOGIN_RST_HARDMIBAO_NO35 = -235,    // UC手机密保登录错误(标准接口功能) UC账号只能登录指定大区
        LOGIN_RST_HARDMIBAO_NO36 = -236,    // UC手机密保登录错误(标准接口功能) UC账号不是UC官方账号，传过来的账号都是自己null+用户输入
        LOGIN_RST_HARDMIBAO_NO37 = -237,    // UC手机密保登录错误(标准接口功能)  UC账号不是UC官方账号，传过来的账号都是自己null
        LOGIN_RST_HARDMIBAO_NO38 = -238,    // UC手机密保登录错误(标准接口功能)  unknown
        LOGIN_RST_NO_NAME        = -239,    // 此账户没有角色
        LOGIN_RST_REFUSED_HF     = -240,    // 游戏账号对应已激活手机(由HF提供的接口检查)

        LOGIN_RST_MOBILEMIBAO_NO41 = -241,    //密保登录错误 lua返回密保类型错误

        LOGIN_RST_MOBILEMIBAO_NO42 = -242,    //密保登录错误 网卡地址错误

        LOGIN_RST_MOBILEMIBAO_NO43 = -243,    //密保登录错误 无玩家账户

        LOGIN_RST_MOBILEMIBAO_NO44 = -244,    //密保登录错误 密保未激活

        LOGIN_RST_MOBILEMIBAO_NO45 = -245,      //密保登录错误 密保已过期(24h)

        LOGIN_RST_MOBILEMIBAO_NO46 = -246,   //密保登录错误 配置错误

        LOGIN_RST_MOBILEMIBAO_NO47 = -247,   //密保登录错误 IP激活出错

        LOGIN_RST_MOBILEMIBAO_NO48 = -248,   //UC游戏登录错误 UC服务器与游戏服务器IP不一致

        LOGIN_RST_TODAY_LOGIN_ERRORS_TOO_MANY = -249,  // 当天登录错误次数超过限制（ 超过就不允许再重试了）

        LOGIN_RST_SHOULD_PASS_VERIFY_CODE  = -250, //需要输入验证码
        /// <summary>
        /// Positive 1000 is a generic in-progress state and lies outside both the connect range and
        /// the login range.
        /// </summary>
        CONNECTING      = 1000,  //正在连接
    }
}
