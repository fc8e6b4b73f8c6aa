/*
 * Holds the endpoint paths and SDK version used to build gateway and login QR requests. GATEWAY
 * and QR_LOGIN_URL are recomputed from GameConfig.HOST on every read, so a changed host takes
 * effect on the next request.
 */
namespace WellaTra
{
    class WindowsSDKConfig
    {
        /// <summary>
        /// 测试网关
        /// </summary>
        public const string T_GATEWAY = "http://tgateway.example/gateway";

        /// <summary>
        /// 正式网关
        /// </summary>
        public static string GATEWAY { get { return GameConfig.HOST + "/gateway"; } }

        /// <summary>
        /// 拉取商品列表
        /// </summary>
        public const string PRODUCT_LIST = "/ixrinia/goods/goodslist.json";

        /// <summary>
        /// 获取订单列表
        /// </summary>
        public const string ORDER_LIST = "/ixrinia/order/query.json";

        /// <summary>
        /// 获取游戏服务器列表
        /// </summary>
        public const string GET_HOST = "/ixrinia/serverlist/query.json";

        // 登录二维码
        public static string QR_LOGIN_URL { get { return GameConfig.HOST; } }

        public const string QR_LOGIN_URL_DEBUG = "http://qr-debug.example";

        /// <summary>
        /// QRModel appends this path and LOGIN_STATUS to QR_LOGIN_URL to form the login create and
        /// check URLs.
        /// </summary>
        public const string CREATE_LOGIN_QR = "/qrlogin/generateQRCode4Login";

        public const string LOGIN_STATUS = "/qrlogin/qrcodeLoginCheck";

        // 支付二维码
        /// <summary>
        /// 生成订单二维码
        /// </summary>
        public const string CREATE_ORDER_QR = "/ixrinia/order/qrcode/create.json";

        /// <summary>
        /// 查询订单状态
        /// </summary>
        public const string ORDER_STATUS = "/ixrinia/order/qrcode/status.json";

        /// <summary>
        /// web SDK版本号
        /// </summary>
        public const string SDK_VERSION = "1.3";
    }
}
