using System;
using WellaTra;
using LitJson;

namespace WellaTra
{
    /// <summary>
    /// Platform contract; results come back through the OnResultCallback passed to initSDK or set
    /// on callback.
    /// </summary>
    public abstract class GameInterface
    {
        public abstract void initSDK(OnResultCallback resultCallback);
        //如果callback 为null , 使用游戏layout中添加的OnResultCallback组件
        //登录
        public abstract void login();

        public abstract void tokenVerify(bool success, string gameUid, string channelOid, string accessToken);

        /// <summary>
        ///  OnResultCallback实现类的使用说明
        ///  - MethodName: ResultCode
        ///    register: 设置为Login
        ///    result:   成功(true) or 失败(false)
        ///    message:  json数据{"oid":"1000000001","accessToken":"ASDFDS"}
        /// </summary>






        //进入服务器
        public abstract void enterServer(int serverId, string serverName);

        //开始游戏
        public abstract void gameStarted(string roleId, string roleName, int roleLevel, string partyName, int balance,
            int vipLevel, long roleCreateTime);

        //host配置 ​​​发送以下接口请求，返回最新host   （该接口不需要添加app_key、v、server_time、sign）
        public abstract void getHost();

        //游戏道具
        public abstract void goodsData();

        //创建角色
        public abstract void roleCreate(string roleId, string roleName, int roleLevel, long roleCreateTime);

        /// <summary>
        /// 角色升级
        /// </summary>
        /// <param name="newRoleLevel">New role level.</param>
        public abstract void roleUpgrade(int newRoleLevel);

        /// <summary>
        /// Set by initSDK or by the game; the comment above says a null callback falls back to the
        /// component in the game layout.
        /// </summary>
        public OnResultCallback callback { get; set; }


        /// <summary>
        /// 替换订单号
        /// success(bool) message(json)
        /// Map "couriersInfo":[{"courierPrefix":"CY"},{"channelServiceoid":"CYLETVCNX170630100000066"}]
        /// </summary>
        public abstract void replaceOrder();

        //某API是否可用，参考API_ common method constants
        public abstract bool apiAvailable(int code);

        #region 废弃的

        //IAP购物历史
        public abstract void payHistory(int page, int pageSize);

        //IAP购物历史
        public abstract void payHistoryView();

        //支付
        public abstract void payWilful(string goodsId, double totalPrice, string pushInfo, int balance, int vipLevel);

        #endregion

        public abstract void pay(string goodsId, string pushInfo, int balance, int vipLevel);

        /// <summary>
        /// App支i付使用此方法
        /// </summary>
        public abstract void pay(Goods goods, int balance, int vipLevel);

        /// <summary>
        /// 退出SDK
        /// </summary>
        public abstract void exit();

        /// <summary>
        /// 退出当前账号
        /// </summary>
        public abstract void logout();

        /// <summary>
        /// 进入切换账户模式
        /// </summary>
        public abstract void switchUser();

        /// <summary>
        /// 进入个人中心
        /// </summary>
        public abstract void userCenter();

        /// <summary>
        /// 进入客服中心
        /// </summary>
        public abstract void serviceCenter();

        /// <summary>
        /// 游戏事件
        /// </summary>
        /// <param name="eventId">Event identifier.</param>
        public abstract void gameEvent(string eventId);

        /// <summary>
        /// 游戏帧数
        /// </summary>
        /// <param name="fps">Fps.</param>
        public abstract void fps(int fps);

        public abstract void killGame();

        /// <summary>
        /// 消息提示
        /// </summary>
        /// <param name="toast">Toast.</param>
        public abstract void showToast(string toast);

        /// <summary>
        /// 判断账号是否已认证，用于身份认证
        /// </summary>
        /// <param name="MethodName: ResultCode register: 设置为IS_AUTHENTION result: 成功(true) message:是否已通行(true)&是否实名认证(true)></param>
        public abstract void isAuthention();

        /// <summary>
        /// 账号绑定认证页面
        /// </summary>
        public abstract void showBindingView();


        /// <summary>
        /// 验证游戏内的身份认证, param格式.暂时没用
        /// </summary>
        /// <param name="idCard">Identifier card.</param>
        public abstract void otherVerify(string param);

        /// <summary>
        /// 结束扫描二维码 MethodName: ResultCode  scanCancel: 设置为SCANCANCEL
        /// </summary>
        public abstract void QRCancel();

        /// <summary>
        /// 扫描二维码
        /// VERIFICATIONCODE : 设置为verificationCode
        /// message : 成功(true) or 失败(false)
        /// </summary>
        public abstract void scan();

        /// <summary>
        /// 空指针
        /// </summary>
        public abstract void currencyReqMet(string pluginId, string methodName, params string[] param);

        /// <summary>
        /// 渠道预留
        /// </summary>
        public abstract void channelExtend(string param1, string param2);

        public abstract void currencyReqMetJson(string pluginId, string methodName, string param);

        /// <summary>
        /// 判断插件存在
        /// </summary>
        public abstract bool pluginAvailable(string pluginName);

        public abstract void callFunctionBaas(int requestMode, string url, string label, bool isDefaultParams, string headParamsJson, string requestParamsJson, bool isUseToken);

        /// <summary>
        /// 权限重新申请
        /// </summary>
        /// <param name="viewTitle">提示框的标题</param>
        /// <param name="viewMessage">提示框的内容</param>
        /// <param name="viewCancel">提示框的取消</param>
        /// <param name="viewSetting">提示框的前往设置</param>
        /// <param name="constantRequest">是否持续申请</param>
        /// <param name="permissions">申请的权限数组</param>
        public abstract void permissionReRequest(string viewTitle, string viewMessage, string viewCancel, string viewSetting, bool constantRequest, params string[] permissions);

        /// <summary>
        /// 获取实名认证，如果未实名认证，则弹出实名认证界面
        /// </summary>
        public abstract void certificationInfo(String extension);

        /// <summary>
        /// 唤醒认证界面
        /// </summary>
        public abstract void certificationIntent();
    }

    /// <summary>
    /// Lazy, unlocked factories; every caller shares one game and one config implementation.
    /// </summary>
    public class PlatformGame
    {
        //平台game对象
        private static GameInterface _gameInterface = null;
        private static ConfigInterface _configInterface = null;

        /// <summary>
        /// Never assigned here, so it keeps its default of false.
        /// </summary>
        public static readonly bool isSdkVersion3;

        public static GameInterface game()
        {
            if (_gameInterface == null)
            {
                _gameInterface = new GameInterfaceImplPlatform();
            }

            return _gameInterface;
        }

        public static ConfigInterface config()
        {
            if (_configInterface == null)
            {
                _configInterface = new ConfigInterfaceImplPlatform();
            }

            return _configInterface;
        }
    }
}
