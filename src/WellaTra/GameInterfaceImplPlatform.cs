/*
 * Connects the game to the platform SDK by forwarding the game's calls to the QR login and payment
 * helper, the gateway helper and the CmbiLogger event logs. One user record (sdkUser) is built up
 * across calls: login clears it, tokenVerify adds the credentials, enterServer adds the server,
 * and roleCreate and gameStarted add the role. The pay and log calls then read from it. initSDK
 * must run first, because it stores the result callback, starts the helpers and starts the upload
 * task that receives the user record and the event list. Overrides this platform does not support
 * are left empty.
 */
using System.Collections.Generic;
using WellaTra;
using UnityEngine;

namespace WellaTra
{
    public class GameInterfaceImplPlatform : GameInterface
    {
        /// <summary>
        /// Shared user state. It is filled step by step by tokenVerify, enterServer, roleCreate and
        /// gameStarted, read by pay and the log calls, and cleared by login and logout.
        /// </summary>
        private CyUserInfo sdkUser = new CyUserInfo();
        /// <summary>
        /// Game event log entries queued by gameEvent. The same list object is handed to UploadTask
        /// in initSDK, so gameEvent adds to it under a lock on the list itself, and any other code
        /// using the list must lock the same object.
        /// </summary>
        private List<string> gameEventList = new List<string>();

        public GameInterfaceImplPlatform() : base()
        {
        }


        public override void initSDK(OnResultCallback resultCallback)
        {
            CYLog.DebugLog("SDK init start");
            //init callbac
            CYLog.DebugLog("callback init");
            // The caller's callback goes into the inherited field before ResultCallback is set up
            // and before the success result at the end of this method is sent.
            this.callback = resultCallback;
            ResultCallback.InitCallback();
            //init qrpay
            CYLog.Log("QR init");
            QRHelper.InitQRHelper();
            //init gateway
            CYLog.Log("gateway init");
            GatewayHelper.InitGatewayHelper();
            //cmbi active and start log
            CYLog.Log("cmbi start");
            // The active log and then the start log are written every time initSDK runs.
            CmbiLogger.WriteLog(CmbiLogger.ActiveLog(), "active.log");
            CmbiLogger.WriteLog(CmbiLogger.StartLog(), "start.log");
            //init upload task and start
            UploadTask.TaskInit(sdkUser, gameEventList);
            CYLog.Log("CmbiTimer Start");
            UploadTask.TaskStart();
            //init comlete
            CYLog.Log("SDK init complet");
            // The success result is sent only after every helper has started. If any of those
            // calls throws, no result is sent.
            ResultCallback.Instance.onCommonResult("{\"state_code\":400,\"message\":\"suc\",\"data\":{}}");
        }

        public override void login()
        {
            // Channel id and version are reset to empty before each login attempt.
            ClientGameInfo.channelId = string.Empty;
            ClientGameInfo.version = string.Empty;
            //login click log
            CYLog.Log("LoginButLog start");
            CmbiLogger.WriteLog(CmbiLogger.LoginButLog(), "loginbut.log");
            CYLog.Log("LoginButLog complete");

            //sdk start log
            CYLog.Log("SdkStartLog start");
            CmbiLogger.WriteLog(CmbiLogger.SdkStartLog(), "sdkstart.log");
            CYLog.Log("SdkStartLog complete");

            //do login
            CYLog.Log("Login start");
            // The user record is cleared before the QR login starts, so identity and role data
            // from an earlier session are not carried over. tokenVerify fills it again.
            sdkUser.Clear();
            QRHelper.Instance.Login();
            CYLog.Log("Login complete");
        }

        public override void tokenVerify(bool flag, string gameUid, string channelOid, string accessToken)
        {
            //sdk user info
            CYLog.Log("tokenVerify start");
            CYLog.DebugLog(flag);
            // Credentials are stored only when flag is true. When it is false, the fields keep
            // whatever they held, which after login is the cleared state.
            if (flag)
            {
                sdkUser.GameUid = gameUid;
                sdkUser.ChannelOid = channelOid;
                sdkUser.AccessToken = accessToken;
            }
            CYLog.Log("tokenVerify complete");
        }

        public override void enterServer(int serverId, string serverName)
        {
            //sdk user info
            CYLog.Log("enterServer start");
            // The server id is stored as text, so 12 becomes "12". LoginLog also reads GameUid,
            // which means tokenVerify must have run before this call for the login log to carry a
            // user id.
            sdkUser.ServerId = serverId.ToString();
            sdkUser.ServerName = serverName;

            //login log
            CYLog.Log("loginlog start");
            CmbiLogger.WriteLog(CmbiLogger.LoginLog(sdkUser.GameUid,sdkUser.ServerId), "login.log");
            CYLog.Log("loginlog complete");

            CYLog.Log("enterServer complete");
        }

        /// <summary>
        /// These values overwrite any role fields set earlier by roleCreate. All the numbers are
        /// stored as strings, so a roleLevel of 5 becomes "5".
        /// </summary>
        public override void gameStarted(string roleId, string roleName, int roleLevel, string partyName, int balance, int vipLevel, long roleCreateTime)
        {
            //sdk user info
            CYLog.Log("gameStarted start");
            sdkUser.RoleId = roleId;
            sdkUser.RoleName = roleName;
            sdkUser.RoleLevel = roleLevel.ToString();
            sdkUser.PartyName = partyName;
            sdkUser.Balance = balance.ToString();
            sdkUser.VipLevel = vipLevel.ToString();
            sdkUser.RoleCreateTime = roleCreateTime.ToString();
            CYLog.Log("gameStarted complete");
        }

        public override void getHost()
        {
            //sdk server host
            CYLog.Log("getHost start");
            GatewayHelper.Instance.GetHost();
            CYLog.Log("getHost complete");
        }

        public override void goodsData()
        {
            //sdk goodsData
            CYLog.Log("goodsData start");
            GatewayHelper.Instance.GoodsData();
            CYLog.Log("goodsData complete");
        }

        public override void roleCreate(string roleId, string roleName, int roleLevel, long roleCreateTime)
        {
            //sdk user info
            CYLog.Log("roleCreate start");
            sdkUser.RoleId = roleId;
            sdkUser.RoleName = roleName;
            sdkUser.RoleLevel = roleLevel.ToString();
            sdkUser.RoleCreateTime = roleCreateTime.ToString();
            CYLog.Log("roleCreate complete");
        }

        public override bool apiAvailable(int code)
        {
            // Only code 0 counts as available. For example, 0 returns true, while 1 or -1 returns
            // false.
            if (code == 0)
            {
                return true;
            }
            return false;
        }

        public override void QRCancel()
        {
            CYLog.Log("QRCancel start");
            QRHelper.Instance.Cancel();
            CYLog.Log("QRCancel complete");
        }

        public override void pay(string goodsId, string pushInfo, int balance, int vipLevel)
        {
            CYLog.Log("pay start");
            // The QR payment request is sent first, using the identity and role held in sdkUser.
            // The recharge-button log is written after it.
            QRHelper.Instance.Pay(sdkUser.GameUid, goodsId, sdkUser.RoleId, sdkUser.RoleName, sdkUser.ServerId, sdkUser.ServerName, pushInfo);
            //sdk recharge but log
            CYLog.Log("RechargeButLog start");
            CmbiLogger.WriteLog(CmbiLogger.RechargeButLog(sdkUser.ServerId, sdkUser.RoleLevel, sdkUser.GameUid, sdkUser.RoleId), "rechargebut.log");
            CYLog.Log("RechargeButLog complete");
            CYLog.Log("pay complete");
        }

        public override void pay(Goods goods, int balance, int vipLevel)
        {
            CYLog.Log("pay start");
            // Works the same as the other pay overload, but the goods id and push info come from
            // the Goods object.
            QRHelper.Instance.Pay(sdkUser.GameUid, goods.getGoodsId(), sdkUser.RoleId, sdkUser.RoleName, sdkUser.ServerId, sdkUser.ServerName, goods.getPushInfo());
            //sdk recharge but log
            CYLog.Log("RechargeButLog start");
            CmbiLogger.WriteLog(CmbiLogger.RechargeButLog(sdkUser.ServerId, sdkUser.RoleLevel, sdkUser.GameUid, sdkUser.RoleId), "rechargebut.log");
            CYLog.Log("RechargeButLog complete");
            CYLog.Log("pay complete");
        }

        public override void exit()
        {
            CYLog.Log("exit start");
            // Does not quit the game. It only reports state code 501 with EXIT_GAME_DIALOG through
            // the common result callback.
            ResultCallback.Instance.onCommonResult("{ \"state_code\": 501,\"message\": \"EXIT_GAME_DIALOG\",\"data\":{}}");
            CYLog.Log("exit complete");
        }

        public override void logout()
        {
            CYLog.Log("logout start");
            // The user record is cleared before the logout result (state code 200) is reported, so
            // later pay or log calls see empty user fields.
            sdkUser.Clear();
            ResultCallback.Instance.onCommonResult("{ \"state_code\": 200,\"message\": \"注销\"}");
            CYLog.Log("logout complete");
        }

        public override void gameEvent(string eventId)
        {
            //save log event
            string uid = this.sdkUser == null ? "0" : this.sdkUser.GameUid;
            lock (this.gameEventList)
            {
                // The entry is built from the GameUid held at the time of the call. Events raised
                // before tokenVerify therefore carry the value left by Clear.
                this.gameEventList.Add(CmbiLogger.GameEventNewLog(uid, eventId));
            }
        }

        public override void killGame()
        {
            CYLog.Log("killGame start");
            //stop task
            CYLog.Log("TaskStop start");
            // The upload task is stopped before Application.Quit is called.
            UploadTask.TaskStop();
            CYLog.Log("TaskStop complete");
            //game stop
            Application.Quit();
            CYLog.Log("killGame complete");
        }

        /// <summary>
        /// This method and the other empty overrides that follow do nothing on this platform.
        /// </summary>
        public override void switchUser()
        {
        }

        public override void userCenter()
        {
        }

        public override void serviceCenter()
        {
        }

        public override void fps(int fps)
        {
        }

        public override void showToast(string toast)
        {
        }

        public override void isAuthention()
        {
        }

        public override void showBindingView()
        {
        }

        public override void otherVerify(string param)
        {
        }

        public override void roleUpgrade(int newRoleLevel)
        {
        }

        public override void replaceOrder()
        {
        }

        public override void payHistory(int page, int pageSize)
        {
        }

        public override void payHistoryView()
        {
        }

        public override void payWilful(string goodsId, double totalPrice, string pushInfo, int balance, int vipLevel)
        {
        }

        public override void scan()
        {
        }

        public override void currencyReqMet(string pluginId, string methodName, params string[] param)
        {
        }

        public override void channelExtend(string param1, string param2)
        {
        }

        public override void callFunctionBaas(int requestMode, string url, string label, bool isDefaultParams, string headParamsJson, string requestParamsJson, bool isUseToken)
        {
        }

        public override void currencyReqMetJson(string pluginId, string methodName, string param)
        {
        }

        public override bool pluginAvailable(string pluginName)
        {
            // Always returns false, whatever plugin name is passed.
            return false;
        }

        public override void permissionReRequest(string viewTitle, string viewMessage, string viewCancel, string viewSetting, bool constantRequest, params string[] permissions)
        {
        }

        public override void certificationInfo(string extension)
        {
        }

        public override void certificationIntent()
        {
        }
    }

}
