/*
 * Holds, for one QR login or pay session, the table of callback state codes and messages, the
 * request URLs, and the mutable poll state in Step and Code. The constructor fills every field by
 * flow type. QRHelper reads the codes through the getters and updates Step and Code as responses
 * arrive.
 */
using UnityEngine;

namespace WellaTra
{
    class QRModel
    {
        private QRType qr;

        private int error;
        private string error_msg;
        private int success;
        private string success_msg;
        private int waitScan;
        private string waitScan_msg;
        private int waitConfirm;
        private string waitConfirm_msg;
        private int confirmed;
        private string confirmed_msg;
        private int expired;
        private string expired_msg;

        /// <summary>
        /// Last known status. It starts at 1 and is overwritten by the create coroutines: 0 for
        /// pay, 2 for login.
        /// </summary>
        private int step;

        private string createUrl;
        private string checkUrl;

        /// <summary>
        /// Server-issued poll key: the order serial for pay or the login code for login. It is
        /// replaced on each poll response.
        /// </summary>
        private string code;

        /// <summary>
        /// Login uses codes 300 and 303 to 307; pay uses 100 and 103 to 107. Both flows share the
        /// same expiry message. Any other QRType leaves every code at 0 and every string null.
        /// </summary>
        public QRModel(QRType qr)
        {
            if (qr == QRType.Login)
            {
                error = 307;
                error_msg = "登录失败";
                success = 300;
                success_msg = "登录成功";
                waitScan = 303;
                waitScan_msg = "获取登录二维码成功";
                waitConfirm = 304;
                waitConfirm_msg = "登录扫码成功，等待确认";
                confirmed = 305;
                confirmed_msg = "已确认登录";
                expired = 306;
                expired_msg = "扫码已过期，请关闭窗口重新打开";

                this.qr = qr;
                this.step = 1;
                // The login URLs are built on the HOST-based login base, not on the gateway path.
                createUrl = WindowsUtils.GetLoginQRUrl() + WindowsSDKConfig.CREATE_LOGIN_QR;
                checkUrl = WindowsUtils.GetLoginQRUrl() + WindowsSDKConfig.LOGIN_STATUS;
            }
            else if (qr == QRType.Pay)
            {
                error = 107;
                error_msg = "支付失败";
                success = 100;
                success_msg = "支付成功";
                waitScan = 103;
                waitScan_msg = "获取支付二维码成功";
                waitConfirm = 104;
                waitConfirm_msg = "支付扫码成功，等待支付";
                confirmed = 105;
                confirmed_msg = "已确认支付";
                expired = 106;
                expired_msg = "扫码已过期，请关闭窗口重新打开";

                this.qr = qr;
                this.step = 1;
                // The pay coroutines build these same gateway URLs themselves instead of reading
                // them here.
                createUrl = WindowsUtils.GetGateWayUrl() + WindowsSDKConfig.CREATE_ORDER_QR;
                checkUrl = WindowsUtils.GetGateWayUrl() + WindowsSDKConfig.ORDER_STATUS;
            }
        }

        public int Error {
            get { return error; }
        }

        public int Success {
            get { return success; }
        }

        public int WaitScan {
            get { return waitScan; }
        }

        public int WaitConfirm {
            get { return waitConfirm; }
        }

        public int Confirmed {
            get { return confirmed; }
        }

        public int Expired {
            get { return expired; }
        }

        internal QRType QR {
            get { return qr; }
        }

        public string ErrorMsg {
            get { return error_msg; }
        }

        public string SuccessMsg {
            get { return success_msg; }
        }

        public string WaitScanMsg {
            get { return waitScan_msg; }
        }

        public string WaitConfirmMsg {
            get { return waitConfirm_msg; }
        }

        public string ConfirmedMsg {
            get { return confirmed_msg; }
        }

        public string ExpiredMsg {
            get { return expired_msg; }
        }

        public int Step {
            get { return step; }
            set { step = value; }
        }

        public string CreateUrl {
            get { return createUrl; }
        }
        public string CheckUrl {
            get { return checkUrl; }
        }

        public string Code {
            get { return code; }
            set { code = value; }
        }
    }
}
