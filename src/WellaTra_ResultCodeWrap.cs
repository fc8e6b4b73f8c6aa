/*
 * Publishes the WellaTra.ResultCode values as named numeric constants in a Lua class table, so
 * scripts can compare callback codes by name instead of by literal number. It also registers a
 * zero-argument constructor.
 */
using System;
using LuaInterface;

public class WellaTra_ResultCodeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(WellaTra.ResultCode), typeof(System.Object), null);
		L.RegFunction("New", new LuaCSFunction(WellaTra_ResultCodeWrap._CreateWellaTra_ResultCode));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegConstant takes a double, so each code is written with .0. Codes are grouped by
		// hundreds per operation, for example 100 to 107 for pay and 300 to 307 for login.
		L.RegConstant("PAY_SUCCESS", 100.0);
		L.RegConstant("PAY_FAILED", 101.0);
		L.RegConstant("PAY_CANCEL", 102.0);
		L.RegConstant("LOGOUT", 200.0);
		L.RegConstant("LOGIN_SUCCESS", 300.0);
		L.RegConstant("LOGIN_FAILED", 301.0);
		L.RegConstant("LOGIN_CANCEL", 302.0);
		L.RegConstant("INIT_SUCCESS", 400.0);
		L.RegConstant("INIT_FAILED", 401.0);
		L.RegConstant("INIT_FAILED_INITNETWORKERROR", 4013.0);
		L.RegConstant("EXIT_GAME", 500.0);
		L.RegConstant("EXIT_GAME_DIALOG", 501.0);
		L.RegConstant("SWITCH_USER_SUCCESS", 600.0);
		L.RegConstant("SWITCH_USER_FAILED", 601.0);
		L.RegConstant("PAY_HISTORY_SUCCESS", 700.0);
		L.RegConstant("PAY_HISTORY_FAILED", 701.0);
		L.RegConstant("GOODS_SUCCESS", 800.0);
		L.RegConstant("GOODS_FAILED", 801.0);
		L.RegConstant("HOST_SUCCESS", 1101.0);
		L.RegConstant("HOST_FAILED", 1102.0);
		L.RegConstant("AUTH_SUCCESS", 1103.0);
		L.RegConstant("PLUGIN_RESULT", 1107.0);
		L.RegConstant("PERMISSION_SUCCESS", 1201.0);
		L.RegConstant("PERMISSION_SUCCESS_PART", 1202.0);
		L.RegConstant("PERMISSION_FAILED", 1203.0);
		L.RegConstant("PERMISSION_FAILED_ISFOREVER", 1204.0);
		L.RegConstant("PERMISSION_FAILED_CANCEL", 1205.0);
		L.RegConstant("CHANNEL_EXTEND_CALLBACK", 1301.0);
		L.RegConstant("CERTIFICATE_SUCCESS", 1401.0);
		L.RegConstant("CERTIFICATE_FAILED", 1402.0);
		// The MODE values 0, 1 and 2 lie below every result code registered here, so a mode never
		// shares a number with a result code.
		L.RegConstant("MODE_RELEASE", 0.0);
		L.RegConstant("MODE_DEBUG", 1.0);
		L.RegConstant("MODE_PRERELEAS", 2.0);
		// Registration order does not affect lookup. These QR codes extend the pay range after 102
		// and the login range after 302, even though they are registered after the modes.
		L.RegConstant("PAY_GET_QR_SUCCESS", 103.0);
		L.RegConstant("PAY_SCANNED_OVER", 104.0);
		L.RegConstant("PAY_CONFIRMED", 105.0);
		L.RegConstant("PAY_SCAN_EXPIRED", 106.0);
		L.RegConstant("PAY_QR_ERROR", 107.0);
		L.RegConstant("LOGIN_GET_QR_SUCCESS", 303.0);
		L.RegConstant("LOGIN_SCANNED_OVER", 304.0);
		L.RegConstant("LOGIN_CONFIRMED", 305.0);
		L.RegConstant("LOGIN_SCAN_EXPIRED", 306.0);
		L.RegConstant("LOGIN_QR_ERROR", 307.0);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWellaTra_ResultCode(IntPtr L)
	{
                try
                {
		int num = LuaDLL.lua_gettop(L);
		// Only an argument-free call constructs. The constants above are read from the class table
		// and need no instance.
		if (num == 0)
		{
			WellaTra.ResultCode obj = new WellaTra.ResultCode();
			ToLua.PushObject(L, obj);
			return 1;
		}
		return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: WellaTra.ResultCode.New");
                }
                catch (Exception e)
                {
                        return LuaDLL.toluaL_exception(L, e);
                }
	}
}
