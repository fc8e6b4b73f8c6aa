/*
 * Binds System.DateTime into a tolua Lua state so scripts can create dates, do date arithmetic,
 * and parse, format and read fields. Register attaches static callbacks to the DateTime class
 * entry under script-visible names. It also adds __add, __sub, __eq and __tostring metamethods and
 * read-only property getters. Callbacks read arguments from the Lua stack by position, with
 * instance methods taking the receiver in slot 1; they call the DateTime member, push the result
 * and return how many values were pushed. Overloads are picked by argument count and, where counts
 * clash, by testing slot types in a fixed order; unmatched calls raise through luaL_throw, and
 * .NET exceptions become Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no fields and every member is static. Each callback works only from the Lua state pointer
/// it is invoked with, so Register has to run on every LuaState that should see DateTime.
/// </summary>
public class System_DateTimeWrap
{
	/// <summary>
	/// The string keys passed to RegFunction and RegVar are the names Lua code uses, so renaming
	/// one changes the script-facing API while the C# method name can stay. New entries belong
	/// between BeginClass and EndClass so they are attached to the DateTime class entry.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DateTime), null, null);
		L.RegFunction("Add", new LuaCSFunction(Add));
		L.RegFunction("AddDays", new LuaCSFunction(AddDays));
		L.RegFunction("AddTicks", new LuaCSFunction(AddTicks));
		L.RegFunction("AddHours", new LuaCSFunction(AddHours));
		L.RegFunction("AddMilliseconds", new LuaCSFunction(AddMilliseconds));
		L.RegFunction("AddMinutes", new LuaCSFunction(AddMinutes));
		L.RegFunction("AddMonths", new LuaCSFunction(AddMonths));
		L.RegFunction("AddSeconds", new LuaCSFunction(AddSeconds));
		L.RegFunction("AddYears", new LuaCSFunction(AddYears));
		L.RegFunction("Compare", new LuaCSFunction(Compare));
		L.RegFunction("CompareTo", new LuaCSFunction(CompareTo));
		L.RegFunction("IsDaylightSavingTime", new LuaCSFunction(IsDaylightSavingTime));
		L.RegFunction("Equals", new LuaCSFunction(Equals));
		L.RegFunction("ToBinary", new LuaCSFunction(ToBinary));
		L.RegFunction("FromBinary", new LuaCSFunction(FromBinary));
		L.RegFunction("SpecifyKind", new LuaCSFunction(SpecifyKind));
		L.RegFunction("DaysInMonth", new LuaCSFunction(DaysInMonth));
		L.RegFunction("FromFileTime", new LuaCSFunction(FromFileTime));
		L.RegFunction("FromFileTimeUtc", new LuaCSFunction(FromFileTimeUtc));
		L.RegFunction("FromOADate", new LuaCSFunction(FromOADate));
		L.RegFunction("GetDateTimeFormats", new LuaCSFunction(GetDateTimeFormats));
		L.RegFunction("GetHashCode", new LuaCSFunction(GetHashCode));
		L.RegFunction("GetTypeCode", new LuaCSFunction(GetTypeCode));
		L.RegFunction("IsLeapYear", new LuaCSFunction(IsLeapYear));
		L.RegFunction("Parse", new LuaCSFunction(Parse));
		L.RegFunction("ParseExact", new LuaCSFunction(ParseExact));
		L.RegFunction("TryParse", new LuaCSFunction(TryParse));
		L.RegFunction("TryParseExact", new LuaCSFunction(TryParseExact));
		L.RegFunction("Subtract", new LuaCSFunction(Subtract));
		L.RegFunction("ToFileTime", new LuaCSFunction(ToFileTime));
		L.RegFunction("ToFileTimeUtc", new LuaCSFunction(ToFileTimeUtc));
		L.RegFunction("ToLongDateString", new LuaCSFunction(ToLongDateString));
		L.RegFunction("ToLongTimeString", new LuaCSFunction(ToLongTimeString));
		L.RegFunction("ToOADate", new LuaCSFunction(ToOADate));
		L.RegFunction("ToShortDateString", new LuaCSFunction(ToShortDateString));
		L.RegFunction("ToShortTimeString", new LuaCSFunction(ToShortTimeString));
		L.RegFunction("ToString", new LuaCSFunction(ToString));
		L.RegFunction("ToLocalTime", new LuaCSFunction(ToLocalTime));
		L.RegFunction("ToUniversalTime", new LuaCSFunction(ToUniversalTime));
		// Scripts build values through New, which is routed to _CreateSystem_DateTime and picks a
		// constructor overload from the argument count.
		L.RegFunction("New", new LuaCSFunction(_CreateSystem_DateTime));
		// These metamethods let scripts write a + span, a - b and a == b. __add only accepts
		// DateTime plus TimeSpan, while __sub returns either a DateTime or a TimeSpan depending on
		// the right operand.
		L.RegFunction("__add", new LuaCSFunction(op_Addition));
		L.RegFunction("__sub", new LuaCSFunction(op_Subtraction));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		// String conversion for tostring(dt) goes through the shared ToLua.op_ToString, not
		// through this class's ToString callback.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes each of these read-only from Lua: scripts can read dt.Year but have
		// no setter to call. MaxValue, MinValue, Now, Today and UtcNow are static and read no
		// receiver; the others read the instance from slot 1.
		L.RegVar("MaxValue", new LuaCSFunction(get_MaxValue), null);
		L.RegVar("MinValue", new LuaCSFunction(get_MinValue), null);
		L.RegVar("Date", new LuaCSFunction(get_Date), null);
		L.RegVar("Month", new LuaCSFunction(get_Month), null);
		L.RegVar("Day", new LuaCSFunction(get_Day), null);
		L.RegVar("DayOfWeek", new LuaCSFunction(get_DayOfWeek), null);
		L.RegVar("DayOfYear", new LuaCSFunction(get_DayOfYear), null);
		L.RegVar("TimeOfDay", new LuaCSFunction(get_TimeOfDay), null);
		L.RegVar("Hour", new LuaCSFunction(get_Hour), null);
		L.RegVar("Minute", new LuaCSFunction(get_Minute), null);
		L.RegVar("Second", new LuaCSFunction(get_Second), null);
		L.RegVar("Millisecond", new LuaCSFunction(get_Millisecond), null);
		L.RegVar("Now", new LuaCSFunction(get_Now), null);
		L.RegVar("Ticks", new LuaCSFunction(get_Ticks), null);
		L.RegVar("Today", new LuaCSFunction(get_Today), null);
		L.RegVar("UtcNow", new LuaCSFunction(get_UtcNow), null);
		L.RegVar("Year", new LuaCSFunction(get_Year), null);
		L.RegVar("Kind", new LuaCSFunction(get_Kind), null);
		L.EndClass();
	}

	/// <summary>
	/// Maps New(...) to a DateTime constructor chosen by lua_gettop. Counts 0, 1, 2, 3, 4, 6 and 9
	/// each have one overload, while 7 and 8 are split by the runtime type of the last argument.
	/// Numeric parts go through luaL_checknumber and an (int) cast, which truncates toward zero, so
	/// a month of 2.9 becomes 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSystem_DateTime(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				// The tick count is read as a long instead of through luaL_checknumber. A negative
				// count or one above DateTime.MaxValue.Ticks makes the constructor throw, and the
				// catch turns that into a Lua error.
				long ticks = ToLua.CheckLuaInteger64OrString(L, 1);
				DateTime o = new DateTime(ticks);
				ToLua.PushValue(L, o);
				return 1;
			}
			if (num == 2)
			{
				long ticks2 = ToLua.CheckLuaInteger64OrString(L, 1);
				DateTimeKind kind = (DateTimeKind)ToLua.CheckObject(L, 2, typeof(DateTimeKind));
				DateTime o2 = new DateTime(ticks2, kind);
				ToLua.PushValue(L, o2);
				return 1;
			}
			if (num == 3)
			{
				// Out-of-range parts, such as month 13 or day 31 in a 30-day month, are not
				// rejected here. The DateTime constructor throws ArgumentOutOfRangeException and
				// the catch reports it to Lua.
				int year = (int)LuaDLL.luaL_checknumber(L, 1);
				int month = (int)LuaDLL.luaL_checknumber(L, 2);
				int day = (int)LuaDLL.luaL_checknumber(L, 3);
				DateTime o3 = new DateTime(year, month, day);
				ToLua.PushValue(L, o3);
				return 1;
			}
			if (num == 4)
			{
				int year = (int)LuaDLL.luaL_checknumber(L, 1);
				int month = (int)LuaDLL.luaL_checknumber(L, 2);
				int day = (int)LuaDLL.luaL_checknumber(L, 3);
				// The year, month and day are interpreted in the supplied calendar, so the same
				// three numbers can name a different instant than in the three-argument form.
				global::System.Globalization.Calendar calendar = (global::System.Globalization.Calendar)ToLua.CheckObject<global::System.Globalization.Calendar>(L, 4);
				DateTime o4 = new DateTime(year, month, day, calendar);
				ToLua.PushValue(L, o4);
				return 1;
			}
			// Six numbers give a date and time with zero milliseconds and Kind Unspecified.
			if (num == 6)
			{
				int year = (int)LuaDLL.luaL_checknumber(L, 1);
				int month = (int)LuaDLL.luaL_checknumber(L, 2);
				int day = (int)LuaDLL.luaL_checknumber(L, 3);
				int hour = (int)LuaDLL.luaL_checknumber(L, 4);
				int minute = (int)LuaDLL.luaL_checknumber(L, 5);
				int second = (int)LuaDLL.luaL_checknumber(L, 6);
				DateTime o5 = new DateTime(year, month, day, hour, minute, second);
				ToLua.PushValue(L, o5);
				return 1;
			}
			// Three seven-argument overloads share a count, so the type of slot 7 decides between
			// them: DateTimeKind is tested first, then int as milliseconds, then Calendar. Only
			// the first matching block runs, so reordering these blocks can change which overload
			// a call reaches.
			if (num == 7 && TypeChecker.CheckTypes<DateTimeKind>(L, 7))
			{
				int year = (int)LuaDLL.luaL_checknumber(L, 1);
				int month = (int)LuaDLL.luaL_checknumber(L, 2);
				int day = (int)LuaDLL.luaL_checknumber(L, 3);
				int hour = (int)LuaDLL.luaL_checknumber(L, 4);
				int minute = (int)LuaDLL.luaL_checknumber(L, 5);
				int second = (int)LuaDLL.luaL_checknumber(L, 6);
				DateTimeKind kind = (DateTimeKind)ToLua.ToObject(L, 7);
				DateTime o6 = new DateTime(year, month, day, hour, minute, second, kind);
				ToLua.PushValue(L, o6);
				return 1;
			}
			if (num == 7 && TypeChecker.CheckTypes<int>(L, 7))
			{
				int year = (int)LuaDLL.luaL_checknumber(L, 1);
				int month = (int)LuaDLL.luaL_checknumber(L, 2);
				int day = (int)LuaDLL.luaL_checknumber(L, 3);
				int hour = (int)LuaDLL.luaL_checknumber(L, 4);
				int minute = (int)LuaDLL.luaL_checknumber(L, 5);
				int second = (int)LuaDLL.luaL_checknumber(L, 6);
				// Slot 7 has already passed CheckTypes<int>, so the unchecked lua_tonumber read
				// suffices here, and the cast still truncates any fraction.
				int millisecond = (int)LuaDLL.lua_tonumber(L, 7);
				DateTime o7 = new DateTime(year, month, day, hour, minute, second, millisecond);
				ToLua.PushValue(L, o7);
				return 1;
			}
			if (num == 7 && TypeChecker.CheckTypes<global::System.Globalization.Calendar>(L, 7))
			{
				int year = (int)LuaDLL.luaL_checknumber(L, 1);
				int month = (int)LuaDLL.luaL_checknumber(L, 2);
				int day = (int)LuaDLL.luaL_checknumber(L, 3);
				int hour = (int)LuaDLL.luaL_checknumber(L, 4);
				int minute = (int)LuaDLL.luaL_checknumber(L, 5);
				int second = (int)LuaDLL.luaL_checknumber(L, 6);
				global::System.Globalization.Calendar calendar = (global::System.Globalization.Calendar)ToLua.ToObject(L, 7);
				DateTime o8 = new DateTime(year, month, day, hour, minute, second, calendar);
				ToLua.PushValue(L, o8);
				return 1;
			}
			// Eight arguments are split the same way on slot 8, with DateTimeKind tested before
			// Calendar. Any other type in slot 8 falls through to the error at the end.
			if (num == 8 && TypeChecker.CheckTypes<DateTimeKind>(L, 8))
			{
				int year = (int)LuaDLL.luaL_checknumber(L, 1);
				int month = (int)LuaDLL.luaL_checknumber(L, 2);
				int day = (int)LuaDLL.luaL_checknumber(L, 3);
				int hour = (int)LuaDLL.luaL_checknumber(L, 4);
				int minute = (int)LuaDLL.luaL_checknumber(L, 5);
				int second = (int)LuaDLL.luaL_checknumber(L, 6);
				int millisecond = (int)LuaDLL.luaL_checknumber(L, 7);
				DateTimeKind kind = (DateTimeKind)ToLua.ToObject(L, 8);
				DateTime o9 = new DateTime(year, month, day, hour, minute, second, millisecond, kind);
				ToLua.PushValue(L, o9);
				return 1;
			}
			if (num == 8 && TypeChecker.CheckTypes<global::System.Globalization.Calendar>(L, 8))
			{
				int year = (int)LuaDLL.luaL_checknumber(L, 1);
				int month = (int)LuaDLL.luaL_checknumber(L, 2);
				int day = (int)LuaDLL.luaL_checknumber(L, 3);
				int hour = (int)LuaDLL.luaL_checknumber(L, 4);
				int minute = (int)LuaDLL.luaL_checknumber(L, 5);
				int second = (int)LuaDLL.luaL_checknumber(L, 6);
				int millisecond = (int)LuaDLL.luaL_checknumber(L, 7);
				global::System.Globalization.Calendar calendar = (global::System.Globalization.Calendar)ToLua.ToObject(L, 8);
				DateTime o10 = new DateTime(year, month, day, hour, minute, second, millisecond, calendar);
				ToLua.PushValue(L, o10);
				return 1;
			}
			// The full form takes milliseconds, calendar and kind. Slots 8 and 9 are read with
			// CheckObject instead of a type test, so a wrong type raises at once instead of trying
			// another overload.
			if (num == 9)
			{
				int year = (int)LuaDLL.luaL_checknumber(L, 1);
				int month = (int)LuaDLL.luaL_checknumber(L, 2);
				int day = (int)LuaDLL.luaL_checknumber(L, 3);
				int hour = (int)LuaDLL.luaL_checknumber(L, 4);
				int minute = (int)LuaDLL.luaL_checknumber(L, 5);
				int second = (int)LuaDLL.luaL_checknumber(L, 6);
				int millisecond = (int)LuaDLL.luaL_checknumber(L, 7);
				global::System.Globalization.Calendar calendar = (global::System.Globalization.Calendar)ToLua.CheckObject<global::System.Globalization.Calendar>(L, 8);
				DateTimeKind kind = (DateTimeKind)ToLua.CheckObject(L, 9, typeof(DateTimeKind));
				DateTime o11 = new DateTime(year, month, day, hour, minute, second, millisecond, calendar, kind);
				ToLua.PushValue(L, o11);
				return 1;
			}
			// With no arguments the result is default(DateTime), which has zero ticks and Kind
			// Unspecified and equals DateTime.MinValue.
			if (num == 0)
			{
				ToLua.PushValue(L, default(DateTime));
				return 1;
			}
			// Reached for a count of 5, for counts of 10 and above, and for 7 or 8 arguments whose
			// last slot matches none of the tested types.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.DateTime.New");
		}
		catch (global::System.Exception e)
		{
			// A .NET exception thrown by the argument readers or by DateTime itself is handed to
			// toluaL_exception, so it surfaces in Lua as an error instead of escaping this native
			// callback. Every callback below ends the same way.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Called as dt:Add(span), with the receiver in slot 1 and a TimeSpan in slot 2. DateTime is
	/// immutable, so the sum is a new value pushed as the only result, and the receiver keeps its
	/// time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			TimeSpan value = StackTraits<TimeSpan>.Check(L, 2);
			DateTime value2 = dateTime.Add(value);
			ToLua.PushValue(L, value2);
			// DateTime is a value type, so the unboxed local is a copy. SetBack passes that copy
			// back to slot 1, as most instance methods here do after calling into DateTime.
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Fractional days are accepted: AddDays(1.5) moves forward 36 hours and a negative value moves
	/// back. A result outside MinValue..MaxValue throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddDays(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			double value = LuaDLL.luaL_checknumber(L, 2);
			DateTime value2 = dateTime.AddDays(value);
			ToLua.PushValue(L, value2);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// A tick is 100 nanoseconds, and the offset is read as a long, so AddTicks(10000000) adds
	/// exactly one second.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddTicks(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			long value = ToLua.CheckLuaInteger64OrString(L, 2);
			DateTime value2 = dateTime.AddTicks(value);
			ToLua.PushValue(L, value2);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Works like AddDays, but the double offset counts hours, so AddHours(-0.5) moves back 30
	/// minutes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddHours(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			double value = LuaDLL.luaL_checknumber(L, 2);
			DateTime value2 = dateTime.AddHours(value);
			ToLua.PushValue(L, value2);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// The offset is a double counted in milliseconds and follows the same range rule as AddDays.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddMilliseconds(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			double value = LuaDLL.luaL_checknumber(L, 2);
			DateTime value2 = dateTime.AddMilliseconds(value);
			ToLua.PushValue(L, value2);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// The offset is a double counted in minutes, so AddMinutes(90) equals AddHours(1.5).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddMinutes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			double value = LuaDLL.luaL_checknumber(L, 2);
			DateTime value2 = dateTime.AddMinutes(value);
			ToLua.PushValue(L, value2);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// The month count is cast to int, so AddMonths(1.9) adds one month. When the target month is
	/// shorter, DateTime clamps the day to that month's last day, so the 31st plus one month lands
	/// on the 30th of a 30-day month.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddMonths(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			DateTime value2 = dateTime.AddMonths(value);
			ToLua.PushValue(L, value2);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// The offset is a double counted in seconds, so AddSeconds(0.25) adds 250 milliseconds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSeconds(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			double value = LuaDLL.luaL_checknumber(L, 2);
			DateTime value2 = dateTime.AddSeconds(value);
			ToLua.PushValue(L, value2);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// The year offset is truncated to int like AddMonths. A leap day moved into a common year
	/// becomes the 28th.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddYears(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			DateTime value2 = dateTime.AddYears(value);
			ToLua.PushValue(L, value2);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Static Compare(a, b) checks both slots as DateTime and pushes an integer whose sign orders
	/// them. The integer is negative when a is earlier, zero for equal ticks and positive when a is
	/// later; Kind plays no part.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Compare(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DateTime t = StackTraits<DateTime>.Check(L, 1);
			DateTime t2 = StackTraits<DateTime>.Check(L, 2);
			int value = DateTime.Compare(t, t2);
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// The DateTime test on slot 2 runs first, and any other value goes to the object overload.
	/// There .NET returns a positive number for null and throws ArgumentException for a
	/// non-DateTime, which the catch reports.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CompareTo(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes<DateTime>(L, 2))
			{
				DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
				DateTime value = StackTraits<DateTime>.To(L, 2);
				int value2 = dateTime.CompareTo(value);
				LuaDLL.lua_pushinteger(L, value2);
				ToLua.SetBack(L, 1, dateTime);
				return 1;
			}
			if (num == 2 && TypeChecker.CheckTypes<object>(L, 2))
			{
				DateTime dateTime2 = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
				object value3 = ToLua.ToVarObject(L, 2);
				int value4 = dateTime2.CompareTo(value3);
				LuaDLL.lua_pushinteger(L, value4);
				ToLua.SetBack(L, 1, dateTime2);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.DateTime.CompareTo");
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// The answer is judged against the host's local time-zone rules, so the same value can give
	/// different results on different machines.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsDaylightSavingTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			bool value = dateTime.IsDaylightSavingTime();
			LuaDLL.lua_pushboolean(L, value);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Uses the same two-step dispatch as CompareTo. The object overload returns false instead of
	/// throwing when slot 2 is not a DateTime, and both overloads compare ticks only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Equals(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes<DateTime>(L, 2))
			{
				DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
				DateTime value = StackTraits<DateTime>.To(L, 2);
				bool value2 = dateTime.Equals(value);
				LuaDLL.lua_pushboolean(L, value2);
				ToLua.SetBack(L, 1, dateTime);
				return 1;
			}
			if (num == 2 && TypeChecker.CheckTypes<object>(L, 2))
			{
				DateTime dateTime2 = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
				object value3 = ToLua.ToVarObject(L, 2);
				bool value4 = dateTime2.Equals(value3);
				LuaDLL.lua_pushboolean(L, value4);
				ToLua.SetBack(L, 1, dateTime2);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.DateTime.Equals");
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// ToBinary packs the ticks together with the Kind into one long, which is pushed as a Lua
	/// number. FromBinary reads its input back as a long.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToBinary(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			long value = dateTime.ToBinary();
			LuaDLL.lua_pushnumber(L, value);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Inverse of ToBinary: it restores both ticks and Kind from the packed long. A Local value is
	/// stored as its UTC instant and converted back with the current time zone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FromBinary(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			long dateData = ToLua.CheckLuaInteger64OrString(L, 1);
			DateTime value = DateTime.FromBinary(dateData);
			ToLua.PushValue(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Static helper that relabels the Kind without touching the ticks, so a Local 10:00 marked Utc
	/// still reads 10:00. Use ToUniversalTime or ToLocalTime when the clock value should shift.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpecifyKind(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DateTime value = StackTraits<DateTime>.Check(L, 1);
			DateTimeKind kind = (DateTimeKind)ToLua.CheckObject(L, 2, typeof(DateTimeKind));
			DateTime value2 = DateTime.SpecifyKind(value, kind);
			ToLua.PushValue(L, value2);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Both numbers are truncated to int, and DateTime throws unless month is 1..12 and year is
	/// 1..9999. DaysInMonth(2024, 2) pushes 29, while DaysInMonth(2023, 2) pushes 28.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DaysInMonth(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int year = (int)LuaDLL.luaL_checknumber(L, 1);
			int month = (int)LuaDLL.luaL_checknumber(L, 2);
			int value = DateTime.DaysInMonth(year, month);
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Takes a file-time count of 100-nanosecond intervals as a long and returns that instant
	/// converted to local time with Kind Local. Negative input throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FromFileTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			long fileTime = ToLua.CheckLuaInteger64OrString(L, 1);
			DateTime value = DateTime.FromFileTime(fileTime);
			ToLua.PushValue(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Returns the same instant as FromFileTime, but keeps it in UTC with Kind Utc.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FromFileTimeUtc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			long fileTime = ToLua.CheckLuaInteger64OrString(L, 1);
			DateTime value = DateTime.FromFileTimeUtc(fileTime);
			ToLua.PushValue(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Converts an OLE Automation date, a double whose whole part counts days and whose fraction is
	/// the time of day, so a fraction of .5 means noon. Values outside the supported range throw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FromOADate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			double d = LuaDLL.luaL_checknumber(L, 1);
			DateTime value = DateTime.FromOADate(d);
			ToLua.PushValue(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Four overloads are chosen by count and by the type of slot 2, and with two arguments an
	/// IFormatProvider is tried before a char. A char arrives from Lua as its numeric code and is
	/// narrowed through ushort, so 100 selects the 'd' pattern. Each overload yields a string array
	/// pushed as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDateTimeFormats(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
				string[] dateTimeFormats = dateTime.GetDateTimeFormats();
				ToLua.Push(L, dateTimeFormats);
				ToLua.SetBack(L, 1, dateTime);
				return 1;
			}
			if (num == 2 && TypeChecker.CheckTypes<global::System.IFormatProvider>(L, 2))
			{
				DateTime dateTime2 = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
				global::System.IFormatProvider provider = (global::System.IFormatProvider)ToLua.ToObject(L, 2);
				string[] dateTimeFormats2 = dateTime2.GetDateTimeFormats(provider);
				ToLua.Push(L, dateTimeFormats2);
				ToLua.SetBack(L, 1, dateTime2);
				return 1;
			}
			if (num == 2 && TypeChecker.CheckTypes<char>(L, 2))
			{
				DateTime dateTime3 = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
				char format = (char)((ushort)LuaDLL.lua_tonumber(L, 2));
				string[] dateTimeFormats3 = dateTime3.GetDateTimeFormats(format);
				ToLua.Push(L, dateTimeFormats3);
				ToLua.SetBack(L, 1, dateTime3);
				return 1;
			}
			if (num == 3)
			{
				DateTime dateTime4 = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
				// In the three-argument form the char slot is read with luaL_checknumber, so a
				// non-number raises an error.
				char format2 = (char)((ushort)LuaDLL.luaL_checknumber(L, 2));
				global::System.IFormatProvider provider2 = (global::System.IFormatProvider)ToLua.CheckObject<global::System.IFormatProvider>(L, 3);
				string[] dateTimeFormats4 = dateTime4.GetDateTimeFormats(format2, provider2);
				ToLua.Push(L, dateTimeFormats4);
				ToLua.SetBack(L, 1, dateTime4);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.DateTime.GetDateTimeFormats");
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHashCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			int hashCode = dateTime.GetHashCode();
			LuaDLL.lua_pushinteger(L, hashCode);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// DateTime.GetTypeCode yields TypeCode.DateTime, which is pushed as an enum value through
	/// ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTypeCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			TypeCode typeCode = dateTime.GetTypeCode();
			ToLua.Push(L, typeCode);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// The year is truncated to int and must lie in 1..9999. Following the Gregorian century rule,
	/// IsLeapYear(1900) pushes false and IsLeapYear(2000) pushes true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsLeapYear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int year = (int)LuaDLL.luaL_checknumber(L, 1);
			bool value = DateTime.IsLeapYear(year);
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// The overload is chosen by count alone: one string uses the current culture, two adds an
	/// IFormatProvider, and three adds DateTimeStyles. An unreadable string throws FormatException,
	/// which becomes a Lua error; TryParse is the path that does not throw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Parse(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				string s = ToLua.CheckString(L, 1);
				DateTime value = DateTime.Parse(s);
				ToLua.PushValue(L, value);
				return 1;
			}
			if (num == 2)
			{
				string s2 = ToLua.CheckString(L, 1);
				global::System.IFormatProvider provider = (global::System.IFormatProvider)ToLua.CheckObject<global::System.IFormatProvider>(L, 2);
				DateTime value2 = DateTime.Parse(s2, provider);
				ToLua.PushValue(L, value2);
				return 1;
			}
			if (num == 3)
			{
				string s3 = ToLua.CheckString(L, 1);
				global::System.IFormatProvider provider2 = (global::System.IFormatProvider)ToLua.CheckObject<global::System.IFormatProvider>(L, 2);
				global::System.Globalization.DateTimeStyles dateTimeStyles = (global::System.Globalization.DateTimeStyles)ToLua.CheckObject(L, 3, typeof(global::System.Globalization.DateTimeStyles));
				DateTime value3 = DateTime.Parse(s3, provider2, dateTimeStyles);
				ToLua.PushValue(L, value3);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.DateTime.Parse");
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Three arguments take a single format. With four, slots 2 to 4 are type-checked together, and
	/// a format array is tried before a single format string. The input must match the format
	/// exactly or FormatException is raised.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ParseExact(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				string s = ToLua.CheckString(L, 1);
				string format = ToLua.CheckString(L, 2);
				global::System.IFormatProvider provider = (global::System.IFormatProvider)ToLua.CheckObject<global::System.IFormatProvider>(L, 3);
				DateTime value = DateTime.ParseExact(s, format, provider);
				ToLua.PushValue(L, value);
				return 1;
			}
			if (num == 4 && TypeChecker.CheckTypes<string[], global::System.IFormatProvider, global::System.Globalization.DateTimeStyles>(L, 2))
			{
				string s2 = ToLua.CheckString(L, 1);
				// Once CheckTypes has matched slots 2 to 4, they are read without further checks;
				// only slot 1 is still read with CheckString.
				string[] formats = ToLua.ToStringArray(L, 2);
				global::System.IFormatProvider provider2 = (global::System.IFormatProvider)ToLua.ToObject(L, 3);
				global::System.Globalization.DateTimeStyles style = (global::System.Globalization.DateTimeStyles)ToLua.ToObject(L, 4);
				DateTime value2 = DateTime.ParseExact(s2, formats, provider2, style);
				ToLua.PushValue(L, value2);
				return 1;
			}
			if (num == 4 && TypeChecker.CheckTypes<string, global::System.IFormatProvider, global::System.Globalization.DateTimeStyles>(L, 2))
			{
				string s3 = ToLua.CheckString(L, 1);
				string format2 = ToLua.ToString(L, 2);
				global::System.IFormatProvider provider3 = (global::System.IFormatProvider)ToLua.ToObject(L, 3);
				global::System.Globalization.DateTimeStyles style2 = (global::System.Globalization.DateTimeStyles)ToLua.ToObject(L, 4);
				DateTime value3 = DateTime.ParseExact(s3, format2, provider3, style2);
				ToLua.PushValue(L, value3);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.DateTime.ParseExact");
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Lua has no out parameters, so the call returns two values: the success flag and the parsed
	/// DateTime. The last slot only fills the place of the out argument and is never read. On
	/// failure the second value is default(DateTime), so callers must test the flag first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TryParse(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				string s = ToLua.CheckString(L, 1);
				DateTime result;
				bool value = DateTime.TryParse(s, out result);
				LuaDLL.lua_pushboolean(L, value);
				ToLua.PushValue(L, result);
				return 2;
			}
			// Four slots mean string, provider, styles and the out placeholder, so a
			// three-argument call without the placeholder is rejected.
			if (num == 4)
			{
				string s2 = ToLua.CheckString(L, 1);
				global::System.IFormatProvider provider = (global::System.IFormatProvider)ToLua.CheckObject<global::System.IFormatProvider>(L, 2);
				global::System.Globalization.DateTimeStyles dateTimeStyles = (global::System.Globalization.DateTimeStyles)ToLua.CheckObject(L, 3, typeof(global::System.Globalization.DateTimeStyles));
				DateTime result2;
				bool value2 = DateTime.TryParse(s2, provider, dateTimeStyles, out result2);
				LuaDLL.lua_pushboolean(L, value2);
				ToLua.PushValue(L, result2);
				return 2;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.DateTime.TryParse");
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Requires exactly five slots, and the last is type-checked as LuaOut&lt;DateTime&gt; but
	/// otherwise ignored. As in ParseExact, a format array in slot 2 is tested before a single
	/// format string. Returns the success flag and the parsed value, which is default(DateTime) on
	/// failure.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TryParseExact(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 5 && TypeChecker.CheckTypes<string[], global::System.IFormatProvider, global::System.Globalization.DateTimeStyles, LuaOut<DateTime>>(L, 2))
			{
				string s = ToLua.CheckString(L, 1);
				string[] formats = ToLua.ToStringArray(L, 2);
				global::System.IFormatProvider provider = (global::System.IFormatProvider)ToLua.ToObject(L, 3);
				global::System.Globalization.DateTimeStyles style = (global::System.Globalization.DateTimeStyles)ToLua.ToObject(L, 4);
				DateTime result;
				bool value = DateTime.TryParseExact(s, formats, provider, style, out result);
				LuaDLL.lua_pushboolean(L, value);
				ToLua.PushValue(L, result);
				return 2;
			}
			if (num == 5 && TypeChecker.CheckTypes<string, global::System.IFormatProvider, global::System.Globalization.DateTimeStyles, LuaOut<DateTime>>(L, 2))
			{
				string s2 = ToLua.CheckString(L, 1);
				string format = ToLua.ToString(L, 2);
				global::System.IFormatProvider provider2 = (global::System.IFormatProvider)ToLua.ToObject(L, 3);
				global::System.Globalization.DateTimeStyles style2 = (global::System.Globalization.DateTimeStyles)ToLua.ToObject(L, 4);
				DateTime result2;
				bool value2 = DateTime.TryParseExact(s2, format, provider2, style2, out result2);
				LuaDLL.lua_pushboolean(L, value2);
				ToLua.PushValue(L, result2);
				return 2;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.DateTime.TryParseExact");
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// One name gives two result types: a TimeSpan in slot 2 gives a shifted DateTime, and a
	/// DateTime gives the TimeSpan between the two. The TimeSpan test runs first. Subtracting 10:00
	/// from 12:30 on the same day yields a 2.5-hour span, whatever the Kinds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Subtract(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes<TimeSpan>(L, 2))
			{
				DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
				TimeSpan value = StackTraits<TimeSpan>.To(L, 2);
				DateTime value2 = dateTime.Subtract(value);
				ToLua.PushValue(L, value2);
				ToLua.SetBack(L, 1, dateTime);
				return 1;
			}
			if (num == 2 && TypeChecker.CheckTypes<DateTime>(L, 2))
			{
				DateTime dateTime2 = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
				DateTime value3 = StackTraits<DateTime>.To(L, 2);
				TimeSpan value4 = dateTime2.Subtract(value3);
				ToLua.PushValue(L, value4);
				ToLua.SetBack(L, 1, dateTime2);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.DateTime.Subtract");
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// The value is treated as local unless Kind is Utc, then converted to a file-time count, and
	/// the long is pushed through an explicit double cast. Values earlier than the file-time epoch
	/// throw ArgumentOutOfRangeException.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToFileTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			long value = dateTime.ToFileTime();
			LuaDLL.lua_pushnumber(L, (double)value);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Unspecified values are taken as UTC here but as local by ToFileTime, so for such values the
	/// two results differ by the local offset. Local values are converted to UTC first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToFileTimeUtc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			long value = dateTime.ToFileTimeUtc();
			LuaDLL.lua_pushnumber(L, (double)value);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Formatting uses the current culture's long date pattern, so the same value can print
	/// differently on different devices.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToLongDateString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			string longDateString = dateTime.ToLongDateString();
			LuaDLL.lua_pushstring(L, longDateString);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Uses the current culture's long time pattern, which usually includes seconds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToLongTimeString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			string aValue = dateTime.ToLongTimeString();
			LuaDLL.lua_pushstring(L, aValue);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Inverse of FromOADate; the resulting double is pushed unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToOADate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			double value = dateTime.ToOADate();
			LuaDLL.lua_pushnumber(L, value);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Uses the current culture's short date pattern, so the output depends on the device's
	/// culture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToShortDateString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			string shortDateString = dateTime.ToShortDateString();
			LuaDLL.lua_pushstring(L, shortDateString);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Uses the current culture's short time pattern, which usually drops seconds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToShortTimeString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			string aValue = dateTime.ToShortTimeString();
			LuaDLL.lua_pushstring(L, aValue);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// With two arguments a format string is tested before an IFormatProvider, and three arguments
	/// take both. ToString("HH:mm") on 9:05 in the evening gives 21:05, and an invalid format
	/// string throws FormatException.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToString(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
				string aValue = dateTime.ToString();
				LuaDLL.lua_pushstring(L, aValue);
				return 1;
			}
			if (num == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				DateTime dateTime2 = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
				string format = ToLua.ToString(L, 2);
				string value = dateTime2.ToString(format);
				LuaDLL.lua_pushstring(L, value);
				return 1;
			}
			if (num == 2 && TypeChecker.CheckTypes<global::System.IFormatProvider>(L, 2))
			{
				DateTime dateTime3 = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
				global::System.IFormatProvider provider = (global::System.IFormatProvider)ToLua.ToObject(L, 2);
				string value2 = dateTime3.ToString(provider);
				LuaDLL.lua_pushstring(L, value2);
				return 1;
			}
			if (num == 3)
			{
				DateTime dateTime4 = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
				string format2 = ToLua.CheckString(L, 2);
				global::System.IFormatProvider provider2 = (global::System.IFormatProvider)ToLua.CheckObject<global::System.IFormatProvider>(L, 3);
				string value3 = dateTime4.ToString(format2, provider2);
				LuaDLL.lua_pushstring(L, value3);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.DateTime.ToString");
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// A Local value is returned unchanged, while Utc and Unspecified values are treated as UTC,
	/// shifted by the local offset and given Kind Local. Calling this twice on an Unspecified value
	/// therefore shifts it only once.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToLocalTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			DateTime value = dateTime.ToLocalTime();
			ToLua.PushValue(L, value);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Mirror of ToLocalTime: Utc passes through unchanged, while Local and Unspecified values are
	/// treated as local time and shifted to UTC.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToUniversalTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DateTime dateTime = (DateTime)ToLua.CheckObject(L, 1, typeof(DateTime));
			DateTime value = dateTime.ToUniversalTime();
			ToLua.PushValue(L, value);
			ToLua.SetBack(L, 1, dateTime);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Backs __add, so it receives the two operands of a + b. Only DateTime + TimeSpan is accepted,
	/// in that order, because slot 1 must pass the DateTime check. A result past MaxValue throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Addition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DateTime t = StackTraits<DateTime>.Check(L, 1);
			TimeSpan t2 = StackTraits<TimeSpan>.Check(L, 2);
			DateTime value = t + t2;
			ToLua.PushValue(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Backs __eq and reads both sides with To instead of Check. The .NET == operator compares
	/// ticks only, so values with equal ticks but a different Kind are equal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DateTime dateTime = StackTraits<DateTime>.To(L, 1);
			DateTime dateTime2 = StackTraits<DateTime>.To(L, 2);
			bool value = dateTime == dateTime2;
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Backs __sub, and slot 2 decides the result type, with TimeSpan tested before DateTime as in
	/// Subtract. dt - dt gives a TimeSpan, and dt - span gives a DateTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Subtraction(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes<TimeSpan>(L, 2))
			{
				DateTime t = StackTraits<DateTime>.Check(L, 1);
				TimeSpan t2 = StackTraits<TimeSpan>.To(L, 2);
				DateTime value = t - t2;
				ToLua.PushValue(L, value);
				return 1;
			}
			if (num == 2 && TypeChecker.CheckTypes<DateTime>(L, 2))
			{
				DateTime t3 = StackTraits<DateTime>.Check(L, 1);
				DateTime t4 = StackTraits<DateTime>.To(L, 2);
				TimeSpan value2 = t3 - t4;
				ToLua.PushValue(L, value2);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.DateTime.op_Subtraction");
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// This static getter reads nothing from the stack and pushes the largest representable
	/// DateTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxValue(IntPtr L)
	{
		try
		{
			ToLua.PushValue(L, DateTime.MaxValue);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MinValue(IntPtr L)
	{
		try
		{
			ToLua.PushValue(L, DateTime.MinValue);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Every instance getter below has this shape. obj is declared outside try so the catch can
	/// pass along whatever slot 1 held. Unboxing null raises NullReferenceException and a
	/// non-DateTime raises InvalidCastException; either is reported with the nil-index message.
	/// Date keeps the Kind and zeroes the time of day.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Date(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DateTime dateTime = (DateTime)obj;
			DateTime value = dateTime.Date;
			ToLua.PushValue(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Date on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Month(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DateTime dateTime = (DateTime)obj;
			int value = dateTime.Month;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Month on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Day(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DateTime dateTime = (DateTime)obj;
			int value = dateTime.Day;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Day on a nil value");
		}
	}

	/// <summary>
	/// Pushed as the DayOfWeek enum through ToLua.Push, not as a plain number; in that enum Sunday
	/// is 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DayOfWeek(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DateTime dateTime = (DateTime)obj;
			DayOfWeek value = dateTime.DayOfWeek;
			ToLua.Push(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DayOfWeek on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DayOfYear(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DateTime dateTime = (DateTime)obj;
			int value = dateTime.DayOfYear;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DayOfYear on a nil value");
		}
	}

	/// <summary>
	/// Returns the elapsed part of the day as a TimeSpan, so 18:30 gives 18.5 hours.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TimeOfDay(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DateTime dateTime = (DateTime)obj;
			TimeSpan value = dateTime.TimeOfDay;
			ToLua.PushValue(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TimeOfDay on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Hour(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DateTime dateTime = (DateTime)obj;
			int value = dateTime.Hour;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Hour on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Minute(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DateTime dateTime = (DateTime)obj;
			int value = dateTime.Minute;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Minute on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Second(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DateTime dateTime = (DateTime)obj;
			int value = dateTime.Second;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Second on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Millisecond(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DateTime dateTime = (DateTime)obj;
			int value = dateTime.Millisecond;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Millisecond on a nil value");
		}
	}

	/// <summary>
	/// Each read samples the clock again, so two accesses in one script line can differ. The Kind
	/// is Local.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Now(IntPtr L)
	{
		try
		{
			ToLua.PushValue(L, DateTime.Now);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Ticks count 100-nanosecond units from DateTime.MinValue. The long is pushed as a Lua number,
	/// while New and AddTicks read ticks back as a long.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Ticks(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DateTime dateTime = (DateTime)obj;
			long ticks = dateTime.Ticks;
			LuaDLL.lua_pushnumber(L, ticks);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Ticks on a nil value");
		}
	}

	/// <summary>
	/// Today is the local date of the current moment, with the time zeroed and Kind Local.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Today(IntPtr L)
	{
		try
		{
			ToLua.PushValue(L, DateTime.Today);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// UtcNow is the current instant with Kind Utc, read without the local time-zone conversion
	/// that Now applies.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UtcNow(IntPtr L)
	{
		try
		{
			ToLua.PushValue(L, DateTime.UtcNow);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Year(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DateTime dateTime = (DateTime)obj;
			int value = dateTime.Year;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Year on a nil value");
		}
	}

	/// <summary>
	/// Pushed as the DateTimeKind enum value, which can be passed straight back to New or
	/// SpecifyKind.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Kind(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DateTime dateTime = (DateTime)obj;
			DateTimeKind kind = dateTime.Kind;
			ToLua.Push(L, kind);
			return 1;
		}
		catch (global::System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Kind on a nil value");
		}
	}
}
