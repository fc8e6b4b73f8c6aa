// Generated glue (tolua# DelegateFactory shape): the members that the other DelegateFactory files use but lack.
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class DelegateFactory
{
	/// <summary>
	/// Every typed builder in this class has this shape. func is the Lua function to wrap, self is
	/// an optional table, and flag chooses whether self is handed to Lua as the first argument. The
	/// builders return concrete delegate types, which are reference types derived from Delegate.
	/// Through return covariance, a method group such as factory.System_Action therefore converts
	/// to DelegateCreate.
	/// </summary>
	public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);
	/// <summary>
	/// Maps a delegate Type to the builder that creates it. Keys are unique: Add with a Type
	/// already present throws, while the indexer replaces the earlier builder. Because the field is
	/// static, one map is shared by all code in the process, and it starts empty in this
	/// declaration.
	/// </summary>
	public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
	/// <summary>
	/// The builders are instance methods, so static code needs an object to bind them to. This
	/// single instance, created with the class, fills that role, for example when
	/// factory.System_Action is taken as a DelegateCreate value.
	/// </summary>
	static DelegateFactory factory = new DelegateFactory();

	/// <summary>
	/// Turns a Lua function into a System.Action. A null func yields an empty Action rather than
	/// null, so callers can invoke the result without checking. With flag false, the delegate is
	/// bound to the wrapper's Call and Lua receives no arguments. With flag true, it is bound to
	/// CallWithSelf and Lua receives self as its only argument.
	/// </summary>
	public System.Action System_Action(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The empty lambda captures nothing and no wrapper object is created, so this fallback
		// holds no reference to any Lua value.
		if (func == null) { System.Action fn = () => {}; return fn; }
		// The delegate must exist before the wrapper's method field can be filled, because
		// d.Method supplies the MethodInfo. Here that is Call, and in the else branch it is
		// CallWithSelf. The wrapper thus records which of its two entry points the returned
		// delegate uses.
		if (!flag) { System_Action_Event target = new System_Action_Event(func); System.Action d = target.Call; target.method = d.Method; return d; }
		else { System_Action_Event target = new System_Action_Event(func, self); System.Action d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Passes typeof(System.Action) and the stack position pos to TypeChecker.CheckDelegateType and
	/// returns its answer unchanged. Every Check_ method in this class has this form and differs
	/// only in the Type. A Type that does not match the method's name would therefore test for the
	/// wrong delegate without any compile error.
	/// </summary>
	bool Check_System_Action(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action), L, pos); }

	/// <summary>
	/// Forwards o to ToLua.Push with L unchanged. Because the parameter is typed System.Action
	/// rather than Delegate, the compiler picks the Push overload from that static type.
	/// </summary>
	void Push_System_Action(System.IntPtr L, System.Action o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// UnityAction has no parameters, so its wrapper behaves like the System.Action one: Call
	/// forwards to func.Call(), and CallWithSelf pushes only self. The three branches are the same:
	/// an empty delegate when func is null, Call when flag is false, and CallWithSelf when flag is
	/// true.
	/// </summary>
	public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UnityEngine.Events.UnityAction fn = () => {}; return fn; }
		// Binding Call here and CallWithSelf in the else branch keeps each wrapper's entry point
		// matched to the constructor that built it. Only the two-argument constructor is given
		// self.
		if (!flag) { UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func); UnityEngine.Events.UnityAction d = target.Call; target.method = d.Method; return d; }
		else { UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self); UnityEngine.Events.UnityAction d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// typeof names UnityEngine.Events.UnityAction, which is a distinct Type from System.Action
	/// even though both take no arguments. The two Check_ methods are therefore not
	/// interchangeable.
	/// </summary>
	bool Check_UnityEngine_Events_UnityAction(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos); }

	void Push_UnityEngine_Events_UnityAction(System.IntPtr L, UnityEngine.Events.UnityAction o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a Predicate&lt;int&gt;. When func is null, the predicate answers false for every
	/// value, so List&lt;int&gt;.Exists with it returns false, FindAll returns an empty list and
	/// RemoveAll removes nothing. Otherwise the boolean that the wrapper reads back from Lua
	/// becomes the predicate's answer.
	/// </summary>
	public System.Predicate<int> System_Predicate_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// default(bool) is false, and param0 is ignored.
		if (func == null) { System.Predicate<int> fn = (param0) => { return default(bool); }; return fn; }
		if (!flag) { System_Predicate_int_Event target = new System_Predicate_int_Event(func); System.Predicate<int> d = target.Call; target.method = d.Method; return d; }
		else { System_Predicate_int_Event target = new System_Predicate_int_Event(func, self); System.Predicate<int> d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Tests against the closed generic type Predicate&lt;int&gt;. Predicate&lt;ushort&gt; further
	/// down is a different Type, so each element type needs its own Check_ method.
	/// </summary>
	bool Check_System_Predicate_int(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos); }

	void Push_System_Predicate_int(System.IntPtr L, System.Predicate<int> o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds an Action&lt;int&gt; whose argument is forwarded to Lua unchanged. With flag true,
	/// Lua sees (self, value): a call with 5 reaches a Lua function declared as T:f(n) with n equal
	/// to 5.
	/// </summary>
	public System.Action<int> System_Action_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The lambda discards its argument, so with a null func every call is a no-op.
		if (func == null) { System.Action<int> fn = (param0) => {}; return fn; }
		if (!flag) { System_Action_int_Event target = new System_Action_int_Event(func); System.Action<int> d = target.Call; target.method = d.Method; return d; }
		else { System_Action_int_Event target = new System_Action_int_Event(func, self); System.Action<int> d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_System_Action_int(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos); }

	void Push_System_Action_int(System.IntPtr L, System.Action<int> o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a Comparison&lt;int&gt;. With a null func, every pair compares as 0, meaning equal;
	/// List&lt;T&gt;.Sort is not a stable sort, so sorting with this fallback gives no promise
	/// about the final order. With a Lua function, the number it returns, truncated to int by the
	/// wrapper, decides the order.
	/// </summary>
	public System.Comparison<int> System_Comparison_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// Two parameters are ignored, and the result is default(int), which is 0.
		if (func == null) { System.Comparison<int> fn = (param0, param1) => { return default(int); }; return fn; }
		if (!flag) { System_Comparison_int_Event target = new System_Comparison_int_Event(func); System.Comparison<int> d = target.Call; target.method = d.Method; return d; }
		else { System_Comparison_int_Event target = new System_Comparison_int_Event(func, self); System.Comparison<int> d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// The closed type Comparison&lt;int&gt; is tested here; Comparison&lt;ushort&gt; and the other
	/// Comparison variants each have their own check.
	/// </summary>
	bool Check_System_Comparison_int(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos); }

	void Push_System_Comparison_int(System.IntPtr L, System.Comparison<int> o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a Func&lt;int, int&gt;. With a null func, every input maps to 0, so a call with 7
	/// returns 0. With a Lua function, its numeric result is cast to int, so a Lua result of 7.9
	/// comes back as 7.
	/// </summary>
	public System.Func<int, int> System_Func_int_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The fallback returns default(int) rather than passing its input through: 42 in gives 0
		// out, not 42.
		if (func == null) { System.Func<int, int> fn = (param0) => { return default(int); }; return fn; }
		if (!flag) { System_Func_int_int_Event target = new System_Func_int_int_Event(func); System.Func<int, int> d = target.Call; target.method = d.Method; return d; }
		else { System_Func_int_int_Event target = new System_Func_int_int_Event(func, self); System.Func<int, int> d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Tests the two-parameter generic Func&lt;int, int&gt;. A Func with other type arguments is a
	/// different Type and would not match this check.
	/// </summary>
	bool Check_System_Func_int_int(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<int, int>), L, pos); }

	void Push_System_Func_int_int(System.IntPtr L, System.Func<int, int> o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a Predicate&lt;ushort&gt;, whose wrapper forwards the ushort argument with Push. With
	/// a null func, the predicate answers false for every value, so FindIndex over a
	/// List&lt;ushort&gt; returns -1.
	/// </summary>
	public System.Predicate<ushort> System_Predicate_ushort(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { System.Predicate<ushort> fn = (param0) => { return default(bool); }; return fn; }
		if (!flag) { System_Predicate_ushort_Event target = new System_Predicate_ushort_Event(func); System.Predicate<ushort> d = target.Call; target.method = d.Method; return d; }
		else { System_Predicate_ushort_Event target = new System_Predicate_ushort_Event(func, self); System.Predicate<ushort> d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Tests against Predicate&lt;ushort&gt;, which is distinct from Predicate&lt;int&gt; even
	/// though both wrap a numeric check.
	/// </summary>
	bool Check_System_Predicate_ushort(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<ushort>), L, pos); }

	void Push_System_Predicate_ushort(System.IntPtr L, System.Predicate<ushort> o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds an Action&lt;ushort&gt;. With a null func, it is a no-op. With flag true, the Lua
	/// function receives self followed by the ushort value.
	/// </summary>
	public System.Action<ushort> System_Action_ushort(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { System.Action<ushort> fn = (param0) => {}; return fn; }
		if (!flag) { System_Action_ushort_Event target = new System_Action_ushort_Event(func); System.Action<ushort> d = target.Call; target.method = d.Method; return d; }
		else { System_Action_ushort_Event target = new System_Action_ushort_Event(func, self); System.Action<ushort> d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Tests against Action&lt;ushort&gt;, which is distinct from Action&lt;int&gt; even though
	/// both take one number.
	/// </summary>
	bool Check_System_Action_ushort(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<ushort>), L, pos); }

	void Push_System_Action_ushort(System.IntPtr L, System.Action<ushort> o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a Comparison&lt;ushort&gt;. The comparison result is an int even though the compared
	/// values are ushort. The null fallback returns 0 for every pair, so Sort treats all items as
	/// equal.
	/// </summary>
	public System.Comparison<ushort> System_Comparison_ushort(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// default(int) is returned here, not default(ushort), because the delegate's result type
		// is int.
		if (func == null) { System.Comparison<ushort> fn = (param0, param1) => { return default(int); }; return fn; }
		if (!flag) { System_Comparison_ushort_Event target = new System_Comparison_ushort_Event(func); System.Comparison<ushort> d = target.Call; target.method = d.Method; return d; }
		else { System_Comparison_ushort_Event target = new System_Comparison_ushort_Event(func, self); System.Comparison<ushort> d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// The Comparison&lt;ushort&gt; check, matching the builder above.
	/// </summary>
	bool Check_System_Comparison_ushort(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<ushort>), L, pos); }

	void Push_System_Comparison_ushort(System.IntPtr L, System.Comparison<ushort> o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a Predicate&lt;ClientCha&gt;. With a null func, nothing matches, so Find returns
	/// default(ClientCha) and FindIndex returns -1. Otherwise the wrapper pushes the ClientCha to
	/// Lua and reads back a boolean.
	/// </summary>
	public System.Predicate<ClientCha> System_Predicate_ClientCha(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { System.Predicate<ClientCha> fn = (param0) => { return default(bool); }; return fn; }
		if (!flag) { System_Predicate_ClientCha_Event target = new System_Predicate_ClientCha_Event(func); System.Predicate<ClientCha> d = target.Call; target.method = d.Method; return d; }
		else { System_Predicate_ClientCha_Event target = new System_Predicate_ClientCha_Event(func, self); System.Predicate<ClientCha> d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// The Predicate&lt;ClientCha&gt; check; its Type argument must stay ClientCha to match the
	/// builder above.
	/// </summary>
	bool Check_System_Predicate_ClientCha(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<ClientCha>), L, pos); }

	void Push_System_Predicate_ClientCha(System.IntPtr L, System.Predicate<ClientCha> o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds an Action&lt;ClientCha&gt;. ForEach with the null fallback walks the list and does
	/// nothing for each element.
	/// </summary>
	public System.Action<ClientCha> System_Action_ClientCha(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { System.Action<ClientCha> fn = (param0) => {}; return fn; }
		if (!flag) { System_Action_ClientCha_Event target = new System_Action_ClientCha_Event(func); System.Action<ClientCha> d = target.Call; target.method = d.Method; return d; }
		else { System_Action_ClientCha_Event target = new System_Action_ClientCha_Event(func, self); System.Action<ClientCha> d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// The Action&lt;ClientCha&gt; check.
	/// </summary>
	bool Check_System_Action_ClientCha(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<ClientCha>), L, pos); }

	void Push_System_Action_ClientCha(System.IntPtr L, System.Action<ClientCha> o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a Comparison&lt;ClientCha&gt;. The wrapper casts the Lua number to int, so a Lua
	/// result of -0.5 becomes 0 and the two items count as equal.
	/// </summary>
	public System.Comparison<ClientCha> System_Comparison_ClientCha(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { System.Comparison<ClientCha> fn = (param0, param1) => { return default(int); }; return fn; }
		if (!flag) { System_Comparison_ClientCha_Event target = new System_Comparison_ClientCha_Event(func); System.Comparison<ClientCha> d = target.Call; target.method = d.Method; return d; }
		else { System_Comparison_ClientCha_Event target = new System_Comparison_ClientCha_Event(func, self); System.Comparison<ClientCha> d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// The Comparison&lt;ClientCha&gt; check.
	/// </summary>
	bool Check_System_Comparison_ClientCha(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<ClientCha>), L, pos); }

	void Push_System_Comparison_ClientCha(System.IntPtr L, System.Comparison<ClientCha> o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a Predicate&lt;SItemUnitClient&gt;. With flag true, Lua sees (self, item). A Lua true
	/// keeps the item in a FindAll result, and false drops it.
	/// </summary>
	public System.Predicate<SItemUnitClient> System_Predicate_SItemUnitClient(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { System.Predicate<SItemUnitClient> fn = (param0) => { return default(bool); }; return fn; }
		if (!flag) { System_Predicate_SItemUnitClient_Event target = new System_Predicate_SItemUnitClient_Event(func); System.Predicate<SItemUnitClient> d = target.Call; target.method = d.Method; return d; }
		else { System_Predicate_SItemUnitClient_Event target = new System_Predicate_SItemUnitClient_Event(func, self); System.Predicate<SItemUnitClient> d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// The Predicate&lt;SItemUnitClient&gt; check.
	/// </summary>
	bool Check_System_Predicate_SItemUnitClient(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<SItemUnitClient>), L, pos); }

	void Push_System_Predicate_SItemUnitClient(System.IntPtr L, System.Predicate<SItemUnitClient> o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds an Action&lt;SItemUnitClient&gt;. The null fallback ignores its item, so ForEach with
	/// it has no effect.
	/// </summary>
	public System.Action<SItemUnitClient> System_Action_SItemUnitClient(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { System.Action<SItemUnitClient> fn = (param0) => {}; return fn; }
		if (!flag) { System_Action_SItemUnitClient_Event target = new System_Action_SItemUnitClient_Event(func); System.Action<SItemUnitClient> d = target.Call; target.method = d.Method; return d; }
		else { System_Action_SItemUnitClient_Event target = new System_Action_SItemUnitClient_Event(func, self); System.Action<SItemUnitClient> d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// The Action&lt;SItemUnitClient&gt; check.
	/// </summary>
	bool Check_System_Action_SItemUnitClient(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<SItemUnitClient>), L, pos); }

	void Push_System_Action_SItemUnitClient(System.IntPtr L, System.Action<SItemUnitClient> o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a Comparison&lt;SItemUnitClient&gt;. For Sort to give a consistent order, the Lua
	/// function must answer with opposite signs for (a, b) and (b, a). Returning 1 for both would
	/// be inconsistent.
	/// </summary>
	public System.Comparison<SItemUnitClient> System_Comparison_SItemUnitClient(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { System.Comparison<SItemUnitClient> fn = (param0, param1) => { return default(int); }; return fn; }
		if (!flag) { System_Comparison_SItemUnitClient_Event target = new System_Comparison_SItemUnitClient_Event(func); System.Comparison<SItemUnitClient> d = target.Call; target.method = d.Method; return d; }
		else { System_Comparison_SItemUnitClient_Event target = new System_Comparison_SItemUnitClient_Event(func, self); System.Comparison<SItemUnitClient> d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// The Comparison&lt;SItemUnitClient&gt; check.
	/// </summary>
	bool Check_System_Comparison_SItemUnitClient(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<SItemUnitClient>), L, pos); }

	void Push_System_Comparison_SItemUnitClient(System.IntPtr L, System.Comparison<SItemUnitClient> o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds an AdvertisingIdentifierCallback. Its wrapper forwards a string, a bool and a string
	/// in that order, and the null fallback takes all three and does nothing.
	/// </summary>
	public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UnityEngine.Application.AdvertisingIdentifierCallback fn = (param0, param1, param2) => {}; return fn; }
		if (!flag) { UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func); UnityEngine.Application.AdvertisingIdentifierCallback d = target.Call; target.method = d.Method; return d; }
		else { UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self); UnityEngine.Application.AdvertisingIdentifierCallback d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Checks the nested Type UnityEngine.Application.AdvertisingIdentifierCallback.
	/// </summary>
	bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos); }

	void Push_UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a LogCallback. The wrapper pushes the two strings and then the LogType value in
	/// delegate order. A Lua handler written as function(a, b, t) receives them in that order, or
	/// as T:f(a, b, t) when flag is true.
	/// </summary>
	public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The three-parameter lambda matches LogCallback's signature and ignores every argument.
		if (func == null) { UnityEngine.Application.LogCallback fn = (param0, param1, param2) => {}; return fn; }
		if (!flag) { UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func); UnityEngine.Application.LogCallback d = target.Call; target.method = d.Method; return d; }
		else { UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self); UnityEngine.Application.LogCallback d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Checks the nested Type UnityEngine.Application.LogCallback.
	/// </summary>
	bool Check_UnityEngine_Application_LogCallback(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos); }

	void Push_UnityEngine_Application_LogCallback(System.IntPtr L, UnityEngine.Application.LogCallback o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a Camera.CameraCallback taking a single Camera argument. The null fallback ignores
	/// it.
	/// </summary>
	public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UnityEngine.Camera.CameraCallback fn = (param0) => {}; return fn; }
		if (!flag) { UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func); UnityEngine.Camera.CameraCallback d = target.Call; target.method = d.Method; return d; }
		else { UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self); UnityEngine.Camera.CameraCallback d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Checks the nested Type UnityEngine.Camera.CameraCallback.
	/// </summary>
	bool Check_UnityEngine_Camera_CameraCallback(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos); }

	void Push_UnityEngine_Camera_CameraCallback(System.IntPtr L, UnityEngine.Camera.CameraCallback o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds an AudioClip.PCMReaderCallback. The wrapper pushes the float[] as a single argument.
	/// The null fallback never touches the array, so its contents stay as the caller left them.
	/// </summary>
	public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UnityEngine.AudioClip.PCMReaderCallback fn = (param0) => {}; return fn; }
		if (!flag) { UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func); UnityEngine.AudioClip.PCMReaderCallback d = target.Call; target.method = d.Method; return d; }
		else { UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self); UnityEngine.AudioClip.PCMReaderCallback d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Checks the nested Type UnityEngine.AudioClip.PCMReaderCallback.
	/// </summary>
	bool Check_UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos); }

	void Push_UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds an AudioClip.PCMSetPositionCallback with one int argument, which is forwarded
	/// unchanged; the null fallback ignores it.
	/// </summary>
	public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UnityEngine.AudioClip.PCMSetPositionCallback fn = (param0) => {}; return fn; }
		if (!flag) { UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func); UnityEngine.AudioClip.PCMSetPositionCallback d = target.Call; target.method = d.Method; return d; }
		else { UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self); UnityEngine.AudioClip.PCMSetPositionCallback d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Checks the nested Type UnityEngine.AudioClip.PCMSetPositionCallback.
	/// </summary>
	bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos); }

	/// <summary>
	/// Type test for Localization.OnLocalizeNotification, paired with the Push_ method that
	/// follows.
	/// </summary>
	bool Check_Localization_OnLocalizeNotification(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(Localization.OnLocalizeNotification), L, pos); }

	void Push_Localization_OnLocalizeNotification(System.IntPtr L, Localization.OnLocalizeNotification o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a UIDrawCall.OnRenderQueueChanged. It takes one argument and returns nothing. The
	/// three UIDrawCall change notifications built here all share this one-argument, void form.
	/// </summary>
	public UIDrawCall.OnRenderQueueChanged UIDrawCall_OnRenderQueueChanged(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UIDrawCall.OnRenderQueueChanged fn = (param0) => {}; return fn; }
		if (!flag) { UIDrawCall_OnRenderQueueChanged_Event target = new UIDrawCall_OnRenderQueueChanged_Event(func); UIDrawCall.OnRenderQueueChanged d = target.Call; target.method = d.Method; return d; }
		else { UIDrawCall_OnRenderQueueChanged_Event target = new UIDrawCall_OnRenderQueueChanged_Event(func, self); UIDrawCall.OnRenderQueueChanged d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_UIDrawCall_OnRenderQueueChanged(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIDrawCall.OnRenderQueueChanged), L, pos); }

	void Push_UIDrawCall_OnRenderQueueChanged(System.IntPtr L, UIDrawCall.OnRenderQueueChanged o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a UIDrawCall.OnSortingOrderChanged, in the same one-argument form as the render-queue
	/// notification.
	/// </summary>
	public UIDrawCall.OnSortingOrderChanged UIDrawCall_OnSortingOrderChanged(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UIDrawCall.OnSortingOrderChanged fn = (param0) => {}; return fn; }
		if (!flag) { UIDrawCall_OnSortingOrderChanged_Event target = new UIDrawCall_OnSortingOrderChanged_Event(func); UIDrawCall.OnSortingOrderChanged d = target.Call; target.method = d.Method; return d; }
		else { UIDrawCall_OnSortingOrderChanged_Event target = new UIDrawCall_OnSortingOrderChanged_Event(func, self); UIDrawCall.OnSortingOrderChanged d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_UIDrawCall_OnSortingOrderChanged(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIDrawCall.OnSortingOrderChanged), L, pos); }

	void Push_UIDrawCall_OnSortingOrderChanged(System.IntPtr L, UIDrawCall.OnSortingOrderChanged o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a UIDrawCall.OnSortingLayerNameChanged. As with the other two, a null func gives a
	/// delegate that ignores its single argument.
	/// </summary>
	public UIDrawCall.OnSortingLayerNameChanged UIDrawCall_OnSortingLayerNameChanged(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UIDrawCall.OnSortingLayerNameChanged fn = (param0) => {}; return fn; }
		if (!flag) { UIDrawCall_OnSortingLayerNameChanged_Event target = new UIDrawCall_OnSortingLayerNameChanged_Event(func); UIDrawCall.OnSortingLayerNameChanged d = target.Call; target.method = d.Method; return d; }
		else { UIDrawCall_OnSortingLayerNameChanged_Event target = new UIDrawCall_OnSortingLayerNameChanged_Event(func, self); UIDrawCall.OnSortingLayerNameChanged d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_UIDrawCall_OnSortingLayerNameChanged(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIDrawCall.OnSortingLayerNameChanged), L, pos); }

	void Push_UIDrawCall_OnSortingLayerNameChanged(System.IntPtr L, UIDrawCall.OnSortingLayerNameChanged o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a UIWidget.OnDimensionsChanged, which takes no arguments, so the null fallback is the
	/// empty () =&gt; {}.
	/// </summary>
	public UIWidget.OnDimensionsChanged UIWidget_OnDimensionsChanged(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UIWidget.OnDimensionsChanged fn = () => {}; return fn; }
		if (!flag) { UIWidget_OnDimensionsChanged_Event target = new UIWidget_OnDimensionsChanged_Event(func); UIWidget.OnDimensionsChanged d = target.Call; target.method = d.Method; return d; }
		else { UIWidget_OnDimensionsChanged_Event target = new UIWidget_OnDimensionsChanged_Event(func, self); UIWidget.OnDimensionsChanged d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_UIWidget_OnDimensionsChanged(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIWidget.OnDimensionsChanged), L, pos); }

	void Push_UIWidget_OnDimensionsChanged(System.IntPtr L, UIWidget.OnDimensionsChanged o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a UIWidget.OnPostFillCallback with five parameters, all ignored by the null fallback.
	/// The Call and CallWithSelf bound here must match that five-parameter signature for the
	/// method-group conversion to compile.
	/// </summary>
	public UIWidget.OnPostFillCallback UIWidget_OnPostFillCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UIWidget.OnPostFillCallback fn = (param0, param1, param2, param3, param4) => {}; return fn; }
		if (!flag) { UIWidget_OnPostFillCallback_Event target = new UIWidget_OnPostFillCallback_Event(func); UIWidget.OnPostFillCallback d = target.Call; target.method = d.Method; return d; }
		else { UIWidget_OnPostFillCallback_Event target = new UIWidget_OnPostFillCallback_Event(func, self); UIWidget.OnPostFillCallback d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_UIWidget_OnPostFillCallback(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIWidget.OnPostFillCallback), L, pos); }

	void Push_UIWidget_OnPostFillCallback(System.IntPtr L, UIWidget.OnPostFillCallback o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a UIDrawCall.OnRenderCallback taking one argument.
	/// </summary>
	public UIDrawCall.OnRenderCallback UIDrawCall_OnRenderCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UIDrawCall.OnRenderCallback fn = (param0) => {}; return fn; }
		if (!flag) { UIDrawCall_OnRenderCallback_Event target = new UIDrawCall_OnRenderCallback_Event(func); UIDrawCall.OnRenderCallback d = target.Call; target.method = d.Method; return d; }
		else { UIDrawCall_OnRenderCallback_Event target = new UIDrawCall_OnRenderCallback_Event(func, self); UIDrawCall.OnRenderCallback d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_UIDrawCall_OnRenderCallback(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIDrawCall.OnRenderCallback), L, pos); }

	void Push_UIDrawCall_OnRenderCallback(System.IntPtr L, UIDrawCall.OnRenderCallback o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a UIWidget.HitCheck, which returns bool. With a null func, it answers false for every
	/// input.
	/// </summary>
	public UIWidget.HitCheck UIWidget_HitCheck(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UIWidget.HitCheck fn = (param0) => { return default(bool); }; return fn; }
		if (!flag) { UIWidget_HitCheck_Event target = new UIWidget_HitCheck_Event(func); UIWidget.HitCheck d = target.Call; target.method = d.Method; return d; }
		else { UIWidget_HitCheck_Event target = new UIWidget_HitCheck_Event(func, self); UIWidget.HitCheck d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_UIWidget_HitCheck(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIWidget.HitCheck), L, pos); }

	void Push_UIWidget_HitCheck(System.IntPtr L, UIWidget.HitCheck o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a UILabel.ModifierFunc, which returns a string. With a null func, it returns
	/// default(string), which is null and not an empty string, so callers receive null.
	/// </summary>
	public UILabel.ModifierFunc UILabel_ModifierFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UILabel.ModifierFunc fn = (param0) => { return default(string); }; return fn; }
		if (!flag) { UILabel_ModifierFunc_Event target = new UILabel_ModifierFunc_Event(func); UILabel.ModifierFunc d = target.Call; target.method = d.Method; return d; }
		else { UILabel_ModifierFunc_Event target = new UILabel_ModifierFunc_Event(func, self); UILabel.ModifierFunc d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_UILabel_ModifierFunc(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UILabel.ModifierFunc), L, pos); }

	void Push_UILabel_ModifierFunc(System.IntPtr L, UILabel.ModifierFunc o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a UIToggle.Validate. With a null func, it returns false on every call.
	/// </summary>
	public UIToggle.Validate UIToggle_Validate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UIToggle.Validate fn = (param0) => { return default(bool); }; return fn; }
		if (!flag) { UIToggle_Validate_Event target = new UIToggle_Validate_Event(func); UIToggle.Validate d = target.Call; target.method = d.Method; return d; }
		else { UIToggle_Validate_Event target = new UIToggle_Validate_Event(func, self); UIToggle.Validate d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_UIToggle_Validate(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIToggle.Validate), L, pos); }

	void Push_UIToggle_Validate(System.IntPtr L, UIToggle.Validate o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a UIButtonEx.OnPressDelegate taking one argument.
	/// </summary>
	public UIButtonEx.OnPressDelegate UIButtonEx_OnPressDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UIButtonEx.OnPressDelegate fn = (param0) => {}; return fn; }
		if (!flag) { UIButtonEx_OnPressDelegate_Event target = new UIButtonEx_OnPressDelegate_Event(func); UIButtonEx.OnPressDelegate d = target.Call; target.method = d.Method; return d; }
		else { UIButtonEx_OnPressDelegate_Event target = new UIButtonEx_OnPressDelegate_Event(func, self); UIButtonEx.OnPressDelegate d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_UIButtonEx_OnPressDelegate(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIButtonEx.OnPressDelegate), L, pos); }

	void Push_UIButtonEx_OnPressDelegate(System.IntPtr L, UIButtonEx.OnPressDelegate o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a UIButtonEx.OnDragDelegate, also with one argument. It is a separate Type from
	/// OnPressDelegate, so each has its own builder and check.
	/// </summary>
	public UIButtonEx.OnDragDelegate UIButtonEx_OnDragDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UIButtonEx.OnDragDelegate fn = (param0) => {}; return fn; }
		if (!flag) { UIButtonEx_OnDragDelegate_Event target = new UIButtonEx_OnDragDelegate_Event(func); UIButtonEx.OnDragDelegate d = target.Call; target.method = d.Method; return d; }
		else { UIButtonEx_OnDragDelegate_Event target = new UIButtonEx_OnDragDelegate_Event(func, self); UIButtonEx.OnDragDelegate d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_UIButtonEx_OnDragDelegate(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIButtonEx.OnDragDelegate), L, pos); }

	void Push_UIButtonEx_OnDragDelegate(System.IntPtr L, UIButtonEx.OnDragDelegate o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a UIProgressBar.OnDragFinished, which takes no arguments.
	/// </summary>
	public UIProgressBar.OnDragFinished UIProgressBar_OnDragFinished(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UIProgressBar.OnDragFinished fn = () => {}; return fn; }
		if (!flag) { UIProgressBar_OnDragFinished_Event target = new UIProgressBar_OnDragFinished_Event(func); UIProgressBar.OnDragFinished d = target.Call; target.method = d.Method; return d; }
		else { UIProgressBar_OnDragFinished_Event target = new UIProgressBar_OnDragFinished_Event(func, self); UIProgressBar.OnDragFinished d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_UIProgressBar_OnDragFinished(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIProgressBar.OnDragFinished), L, pos); }

	void Push_UIProgressBar_OnDragFinished(System.IntPtr L, UIProgressBar.OnDragFinished o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a UIGrid.OnReposition with no arguments. UITable.OnReposition further down is a
	/// different nested Type despite sharing the name.
	/// </summary>
	public UIGrid.OnReposition UIGrid_OnReposition(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UIGrid.OnReposition fn = () => {}; return fn; }
		if (!flag) { UIGrid_OnReposition_Event target = new UIGrid_OnReposition_Event(func); UIGrid.OnReposition d = target.Call; target.method = d.Method; return d; }
		else { UIGrid_OnReposition_Event target = new UIGrid_OnReposition_Event(func, self); UIGrid.OnReposition d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_UIGrid_OnReposition(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIGrid.OnReposition), L, pos); }

	void Push_UIGrid_OnReposition(System.IntPtr L, UIGrid.OnReposition o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a Comparison&lt;UnityEngine.Transform&gt;. The null fallback returns 0 for every pair
	/// of transforms.
	/// </summary>
	public System.Comparison<UnityEngine.Transform> System_Comparison_UnityEngine_Transform(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { System.Comparison<UnityEngine.Transform> fn = (param0, param1) => { return default(int); }; return fn; }
		if (!flag) { System_Comparison_UnityEngine_Transform_Event target = new System_Comparison_UnityEngine_Transform_Event(func); System.Comparison<UnityEngine.Transform> d = target.Call; target.method = d.Method; return d; }
		else { System_Comparison_UnityEngine_Transform_Event target = new System_Comparison_UnityEngine_Transform_Event(func, self); System.Comparison<UnityEngine.Transform> d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_System_Comparison_UnityEngine_Transform(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<UnityEngine.Transform>), L, pos); }

	void Push_System_Comparison_UnityEngine_Transform(System.IntPtr L, System.Comparison<UnityEngine.Transform> o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a UIInput.OnValidate, which takes three inputs and returns a char. With a null func,
	/// it returns default(char), the '\0' character, on every call.
	/// </summary>
	public UIInput.OnValidate UIInput_OnValidate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UIInput.OnValidate fn = (param0, param1, param2) => { return default(char); }; return fn; }
		if (!flag) { UIInput_OnValidate_Event target = new UIInput_OnValidate_Event(func); UIInput.OnValidate d = target.Call; target.method = d.Method; return d; }
		else { UIInput_OnValidate_Event target = new UIInput_OnValidate_Event(func, self); UIInput.OnValidate d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_UIInput_OnValidate(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIInput.OnValidate), L, pos); }

	void Push_UIInput_OnValidate(System.IntPtr L, UIInput.OnValidate o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a UIScrollView.OnDragNotification, which takes no arguments.
	/// </summary>
	public UIScrollView.OnDragNotification UIScrollView_OnDragNotification(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UIScrollView.OnDragNotification fn = () => {}; return fn; }
		if (!flag) { UIScrollView_OnDragNotification_Event target = new UIScrollView_OnDragNotification_Event(func); UIScrollView.OnDragNotification d = target.Call; target.method = d.Method; return d; }
		else { UIScrollView_OnDragNotification_Event target = new UIScrollView_OnDragNotification_Event(func, self); UIScrollView.OnDragNotification d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_UIScrollView_OnDragNotification(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIScrollView.OnDragNotification), L, pos); }

	void Push_UIScrollView_OnDragNotification(System.IntPtr L, UIScrollView.OnDragNotification o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a UIPopupList.LegacyEvent with one argument.
	/// </summary>
	public UIPopupList.LegacyEvent UIPopupList_LegacyEvent(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UIPopupList.LegacyEvent fn = (param0) => {}; return fn; }
		if (!flag) { UIPopupList_LegacyEvent_Event target = new UIPopupList_LegacyEvent_Event(func); UIPopupList.LegacyEvent d = target.Call; target.method = d.Method; return d; }
		else { UIPopupList_LegacyEvent_Event target = new UIPopupList_LegacyEvent_Event(func, self); UIPopupList.LegacyEvent d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_UIPopupList_LegacyEvent(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIPopupList.LegacyEvent), L, pos); }

	void Push_UIPopupList_LegacyEvent(System.IntPtr L, UIPopupList.LegacyEvent o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a UITable.OnReposition. It has the same no-argument shape as UIGrid.OnReposition but
	/// a different Type.
	/// </summary>
	public UITable.OnReposition UITable_OnReposition(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UITable.OnReposition fn = () => {}; return fn; }
		if (!flag) { UITable_OnReposition_Event target = new UITable_OnReposition_Event(func); UITable.OnReposition d = target.Call; target.method = d.Method; return d; }
		else { UITable_OnReposition_Event target = new UITable_OnReposition_Event(func, self); UITable.OnReposition d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_UITable_OnReposition(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UITable.OnReposition), L, pos); }

	void Push_UITable_OnReposition(System.IntPtr L, UITable.OnReposition o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds an EventDelegate.Callback, which takes no arguments.
	/// </summary>
	public EventDelegate.Callback EventDelegate_Callback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { EventDelegate.Callback fn = () => {}; return fn; }
		if (!flag) { EventDelegate_Callback_Event target = new EventDelegate_Callback_Event(func); EventDelegate.Callback d = target.Call; target.method = d.Method; return d; }
		else { EventDelegate_Callback_Event target = new EventDelegate_Callback_Event(func, self); EventDelegate.Callback d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_EventDelegate_Callback(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(EventDelegate.Callback), L, pos); }

	void Push_EventDelegate_Callback(System.IntPtr L, EventDelegate.Callback o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a SpringPanel.OnFinished, which takes no arguments.
	/// </summary>
	public SpringPanel.OnFinished SpringPanel_OnFinished(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { SpringPanel.OnFinished fn = () => {}; return fn; }
		if (!flag) { SpringPanel_OnFinished_Event target = new SpringPanel_OnFinished_Event(func); SpringPanel.OnFinished d = target.Call; target.method = d.Method; return d; }
		else { SpringPanel_OnFinished_Event target = new SpringPanel_OnFinished_Event(func, self); SpringPanel.OnFinished d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_SpringPanel_OnFinished(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(SpringPanel.OnFinished), L, pos); }

	void Push_SpringPanel_OnFinished(System.IntPtr L, SpringPanel.OnFinished o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a UICenterOnChild.OnCenterCallback with one argument.
	/// </summary>
	public UICenterOnChild.OnCenterCallback UICenterOnChild_OnCenterCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UICenterOnChild.OnCenterCallback fn = (param0) => {}; return fn; }
		if (!flag) { UICenterOnChild_OnCenterCallback_Event target = new UICenterOnChild_OnCenterCallback_Event(func); UICenterOnChild.OnCenterCallback d = target.Call; target.method = d.Method; return d; }
		else { UICenterOnChild_OnCenterCallback_Event target = new UICenterOnChild_OnCenterCallback_Event(func, self); UICenterOnChild.OnCenterCallback d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_UICenterOnChild_OnCenterCallback(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICenterOnChild.OnCenterCallback), L, pos); }

	void Push_UICenterOnChild_OnCenterCallback(System.IntPtr L, UICenterOnChild.OnCenterCallback o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Type test for DownloadRecordFileCompleteHandler, paired with the Push_ method that follows.
	/// </summary>
	bool Check_gcloud_voice_IGCloudVoice_DownloadRecordFileCompleteHandler(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(gcloud_voice.IGCloudVoice.DownloadRecordFileCompleteHandler), L, pos); }

	void Push_gcloud_voice_IGCloudVoice_DownloadRecordFileCompleteHandler(System.IntPtr L, gcloud_voice.IGCloudVoice.DownloadRecordFileCompleteHandler o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a PlayRecordFilCompleteHandler. It has two parameters, and its wrapper pushes the
	/// completion code and then the string.
	/// </summary>
	public gcloud_voice.IGCloudVoice.PlayRecordFilCompleteHandler gcloud_voice_IGCloudVoice_PlayRecordFilCompleteHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { gcloud_voice.IGCloudVoice.PlayRecordFilCompleteHandler fn = (param0, param1) => {}; return fn; }
		if (!flag) { gcloud_voice_IGCloudVoice_PlayRecordFilCompleteHandler_Event target = new gcloud_voice_IGCloudVoice_PlayRecordFilCompleteHandler_Event(func); gcloud_voice.IGCloudVoice.PlayRecordFilCompleteHandler d = target.Call; target.method = d.Method; return d; }
		else { gcloud_voice_IGCloudVoice_PlayRecordFilCompleteHandler_Event target = new gcloud_voice_IGCloudVoice_PlayRecordFilCompleteHandler_Event(func, self); gcloud_voice.IGCloudVoice.PlayRecordFilCompleteHandler d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_gcloud_voice_IGCloudVoice_PlayRecordFilCompleteHandler(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(gcloud_voice.IGCloudVoice.PlayRecordFilCompleteHandler), L, pos); }

	void Push_gcloud_voice_IGCloudVoice_PlayRecordFilCompleteHandler(System.IntPtr L, gcloud_voice.IGCloudVoice.PlayRecordFilCompleteHandler o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a SpeechToTextHandler with three parameters: a completion code and two strings,
	/// pushed in that order.
	/// </summary>
	public gcloud_voice.IGCloudVoice.SpeechToTextHandler gcloud_voice_IGCloudVoice_SpeechToTextHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { gcloud_voice.IGCloudVoice.SpeechToTextHandler fn = (param0, param1, param2) => {}; return fn; }
		if (!flag) { gcloud_voice_IGCloudVoice_SpeechToTextHandler_Event target = new gcloud_voice_IGCloudVoice_SpeechToTextHandler_Event(func); gcloud_voice.IGCloudVoice.SpeechToTextHandler d = target.Call; target.method = d.Method; return d; }
		else { gcloud_voice_IGCloudVoice_SpeechToTextHandler_Event target = new gcloud_voice_IGCloudVoice_SpeechToTextHandler_Event(func, self); gcloud_voice.IGCloudVoice.SpeechToTextHandler d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_gcloud_voice_IGCloudVoice_SpeechToTextHandler(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(gcloud_voice.IGCloudVoice.SpeechToTextHandler), L, pos); }

	void Push_gcloud_voice_IGCloudVoice_SpeechToTextHandler(System.IntPtr L, gcloud_voice.IGCloudVoice.SpeechToTextHandler o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a StreamSpeechToTextHandler with four parameters: a completion code, an int and two
	/// strings. With flag true, Lua receives five values.
	/// </summary>
	public gcloud_voice.IGCloudVoice.StreamSpeechToTextHandler gcloud_voice_IGCloudVoice_StreamSpeechToTextHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { gcloud_voice.IGCloudVoice.StreamSpeechToTextHandler fn = (param0, param1, param2, param3) => {}; return fn; }
		if (!flag) { gcloud_voice_IGCloudVoice_StreamSpeechToTextHandler_Event target = new gcloud_voice_IGCloudVoice_StreamSpeechToTextHandler_Event(func); gcloud_voice.IGCloudVoice.StreamSpeechToTextHandler d = target.Call; target.method = d.Method; return d; }
		else { gcloud_voice_IGCloudVoice_StreamSpeechToTextHandler_Event target = new gcloud_voice_IGCloudVoice_StreamSpeechToTextHandler_Event(func, self); gcloud_voice.IGCloudVoice.StreamSpeechToTextHandler d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_gcloud_voice_IGCloudVoice_StreamSpeechToTextHandler(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(gcloud_voice.IGCloudVoice.StreamSpeechToTextHandler), L, pos); }

	void Push_gcloud_voice_IGCloudVoice_StreamSpeechToTextHandler(System.IntPtr L, gcloud_voice.IGCloudVoice.StreamSpeechToTextHandler o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a StatusUpdateHandler with three parameters: a completion code, a string and an int.
	/// </summary>
	public gcloud_voice.IGCloudVoice.StatusUpdateHandler gcloud_voice_IGCloudVoice_StatusUpdateHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { gcloud_voice.IGCloudVoice.StatusUpdateHandler fn = (param0, param1, param2) => {}; return fn; }
		if (!flag) { gcloud_voice_IGCloudVoice_StatusUpdateHandler_Event target = new gcloud_voice_IGCloudVoice_StatusUpdateHandler_Event(func); gcloud_voice.IGCloudVoice.StatusUpdateHandler d = target.Call; target.method = d.Method; return d; }
		else { gcloud_voice_IGCloudVoice_StatusUpdateHandler_Event target = new gcloud_voice_IGCloudVoice_StatusUpdateHandler_Event(func, self); gcloud_voice.IGCloudVoice.StatusUpdateHandler d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_gcloud_voice_IGCloudVoice_StatusUpdateHandler(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(gcloud_voice.IGCloudVoice.StatusUpdateHandler), L, pos); }

	void Push_gcloud_voice_IGCloudVoice_StatusUpdateHandler(System.IntPtr L, gcloud_voice.IGCloudVoice.StatusUpdateHandler o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a ChangeRoleCompleteHandler with four parameters: a completion code, a string and two
	/// ints.
	/// </summary>
	public gcloud_voice.IGCloudVoice.ChangeRoleCompleteHandler gcloud_voice_IGCloudVoice_ChangeRoleCompleteHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { gcloud_voice.IGCloudVoice.ChangeRoleCompleteHandler fn = (param0, param1, param2, param3) => {}; return fn; }
		if (!flag) { gcloud_voice_IGCloudVoice_ChangeRoleCompleteHandler_Event target = new gcloud_voice_IGCloudVoice_ChangeRoleCompleteHandler_Event(func); gcloud_voice.IGCloudVoice.ChangeRoleCompleteHandler d = target.Call; target.method = d.Method; return d; }
		else { gcloud_voice_IGCloudVoice_ChangeRoleCompleteHandler_Event target = new gcloud_voice_IGCloudVoice_ChangeRoleCompleteHandler_Event(func, self); gcloud_voice.IGCloudVoice.ChangeRoleCompleteHandler d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_gcloud_voice_IGCloudVoice_ChangeRoleCompleteHandler(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(gcloud_voice.IGCloudVoice.ChangeRoleCompleteHandler), L, pos); }

	void Push_gcloud_voice_IGCloudVoice_ChangeRoleCompleteHandler(System.IntPtr L, gcloud_voice.IGCloudVoice.ChangeRoleCompleteHandler o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a BundleManager.LoadSingleFinish with five parameters: a string, a UnityEngine.Object
	/// and three objects. The null fallback ignores all five.
	/// </summary>
	public BundleManager.LoadSingleFinish BundleManager_LoadSingleFinish(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { BundleManager.LoadSingleFinish fn = (param0, param1, param2, param3, param4) => {}; return fn; }
		if (!flag) { BundleManager_LoadSingleFinish_Event target = new BundleManager_LoadSingleFinish_Event(func); BundleManager.LoadSingleFinish d = target.Call; target.method = d.Method; return d; }
		else { BundleManager_LoadSingleFinish_Event target = new BundleManager_LoadSingleFinish_Event(func, self); BundleManager.LoadSingleFinish d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_BundleManager_LoadSingleFinish(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(BundleManager.LoadSingleFinish), L, pos); }

	void Push_BundleManager_LoadSingleFinish(System.IntPtr L, BundleManager.LoadSingleFinish o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Builds a WellaTra.OnResultCallback taking a single string.
	/// </summary>
	public WellaTra.OnResultCallback WellaTra_OnResultCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { WellaTra.OnResultCallback fn = (param0) => {}; return fn; }
		if (!flag) { WellaTra_OnResultCallback_Event target = new WellaTra_OnResultCallback_Event(func); WellaTra.OnResultCallback d = target.Call; target.method = d.Method; return d; }
		else { WellaTra_OnResultCallback_Event target = new WellaTra_OnResultCallback_Event(func, self); WellaTra.OnResultCallback d = target.CallWithSelf; target.method = d.Method; return d; }
	}

	bool Check_WellaTra_OnResultCallback(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(WellaTra.OnResultCallback), L, pos); }

	void Push_WellaTra_OnResultCallback(System.IntPtr L, WellaTra.OnResultCallback o) { LuaInterface.ToLua.Push(L, o); }

	/// <summary>
	/// Wrapper behind System.Action. Both constructors hand their arguments to LuaDelegate, which
	/// supplies the func and self members used below. The builders bind Call to wrappers made
	/// without self and CallWithSelf to those made with it.
	/// </summary>
	class System_Action_Event : LuaInterface.LuaDelegate
	{
		public System_Action_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Action_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		/// <summary>
		/// With no arguments to push, func.Call() covers the whole call in one step.
		/// </summary>
		public void Call() { func.Call(); }
		/// <summary>
		/// Every wrapper in this class follows the same sequence: BeginPCall opens the call,
		/// arguments are pushed in order, PCall runs the function, and EndPCall closes it. Here
		/// only self is pushed.
		/// </summary>
		public void CallWithSelf()
		{
			func.BeginPCall();
			// The cast selects the Push overload for LuaBaseRef. Pushing self first makes it the
			// first Lua argument, which matches a function declared as function T:f().
			func.Push((LuaInterface.LuaBaseRef)self);
			func.PCall();
			// EndPCall is the closing half of the BeginPCall above, and each wrapper method issues
			// the two as one pair.
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for UnityAction. Like the System.Action wrapper, it has a one-step Call and a
	/// CallWithSelf that pushes only self.
	/// </summary>
	class UnityEngine_Events_UnityAction_Event : LuaInterface.LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call() { func.Call(); }
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Predicate&lt;int&gt; wrapper, the first in this class whose methods return a value. The
	/// result is read after PCall and before EndPCall.
	/// </summary>
	class System_Predicate_int_Event : LuaInterface.LuaDelegate
	{
		public System_Predicate_int_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Predicate_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		/// <summary>
		/// Pushes param0, runs the function, and reads the result with CheckBoolean. A Lua true
		/// becomes C# true.
		/// </summary>
		public bool Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The result is read between PCall and EndPCall, while the call is still open. Moving
			// this line after EndPCall would read it only after the call had been closed.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
		/// <summary>
		/// Pushes self before param0, so Lua sees (self, value). For the value 4, a function
		/// declared as T:f(n) gets n equal to 4.
		/// </summary>
		public bool CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Action&lt;int&gt; wrapper. Nothing is read back after PCall, so any values the Lua function
	/// returns are not used.
	/// </summary>
	class System_Action_int_Event : LuaInterface.LuaDelegate
	{
		public System_Action_int_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Action_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Comparison&lt;int&gt; wrapper. Both entry points read a number back and cast it to int.
	/// </summary>
	class System_Comparison_int_Event : LuaInterface.LuaDelegate
	{
		public System_Comparison_int_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Comparison_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		/// <summary>
		/// Pushes param0 and then param1, so Lua receives them as (a, b). A negative result orders
		/// a before b, and a positive one orders it after.
		/// </summary>
		public int Call(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// The cast truncates toward zero: 2.7 becomes 2 and -0.5 becomes 0. A Lua comparer
			// that returns small fractions can therefore turn "less than" into "equal".
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
		/// <summary>
		/// The same comparison with self pushed first. For (3, 5), a Lua T:f(a, b) returning a - b
		/// gives -2, so 3 sorts first.
		/// </summary>
		public int CallWithSelf(int param0, int param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Func&lt;int, int&gt; wrapper: one int goes in and one int comes out, with the same
	/// truncating cast as the comparison wrapper.
	/// </summary>
	class System_Func_int_int_Event : LuaInterface.LuaDelegate
	{
		public System_Func_int_int_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Func_int_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public int Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// For example, a Lua function returning n / 2 yields 2.5 for n equal to 5, which this
			// cast turns into 2.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
		public int CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Predicate&lt;ushort&gt; wrapper. The ushort is pushed as the only argument after any self.
	/// </summary>
	class System_Predicate_ushort_Event : LuaInterface.LuaDelegate
	{
		public System_Predicate_ushort_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Predicate_ushort_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public bool Call(ushort param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
		public bool CallWithSelf(ushort param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Action&lt;ushort&gt; wrapper. Like the int version, it reads nothing back.
	/// </summary>
	class System_Action_ushort_Event : LuaInterface.LuaDelegate
	{
		public System_Action_ushort_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Action_ushort_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(ushort param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(ushort param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Comparison&lt;ushort&gt; wrapper. It takes ushort arguments but produces an int result.
	/// </summary>
	class System_Comparison_ushort_Event : LuaInterface.LuaDelegate
	{
		public System_Comparison_ushort_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Comparison_ushort_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		/// <summary>
		/// For (3, 5), a Lua function returning a - b yields -2, which the int cast keeps as -2, so
		/// 3 is ordered first.
		/// </summary>
		public int Call(ushort param0, ushort param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
		public int CallWithSelf(ushort param0, ushort param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Predicate&lt;ClientCha&gt; wrapper. It pushes the ClientCha and turns the Lua boolean into
	/// the match result.
	/// </summary>
	class System_Predicate_ClientCha_Event : LuaInterface.LuaDelegate
	{
		public System_Predicate_ClientCha_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Predicate_ClientCha_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public bool Call(ClientCha param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
		public bool CallWithSelf(ClientCha param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Action&lt;ClientCha&gt; wrapper. It forwards the argument and discards any Lua return
	/// values.
	/// </summary>
	class System_Action_ClientCha_Event : LuaInterface.LuaDelegate
	{
		public System_Action_ClientCha_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Action_ClientCha_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(ClientCha param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(ClientCha param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Comparison&lt;ClientCha&gt; wrapper. Both arguments are pushed in order, and the Lua number
	/// is cast to int.
	/// </summary>
	class System_Comparison_ClientCha_Event : LuaInterface.LuaDelegate
	{
		public System_Comparison_ClientCha_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Comparison_ClientCha_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public int Call(ClientCha param0, ClientCha param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
		public int CallWithSelf(ClientCha param0, ClientCha param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Predicate&lt;SItemUnitClient&gt; wrapper. It reads the boolean before EndPCall, like the
	/// other predicate wrappers.
	/// </summary>
	class System_Predicate_SItemUnitClient_Event : LuaInterface.LuaDelegate
	{
		public System_Predicate_SItemUnitClient_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Predicate_SItemUnitClient_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public bool Call(SItemUnitClient param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
		public bool CallWithSelf(SItemUnitClient param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Action&lt;SItemUnitClient&gt; wrapper.
	/// </summary>
	class System_Action_SItemUnitClient_Event : LuaInterface.LuaDelegate
	{
		public System_Action_SItemUnitClient_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Action_SItemUnitClient_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(SItemUnitClient param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(SItemUnitClient param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Comparison&lt;SItemUnitClient&gt; wrapper. A fractional Lua result is truncated by the int
	/// cast, so 0.9 counts as equal.
	/// </summary>
	class System_Comparison_SItemUnitClient_Event : LuaInterface.LuaDelegate
	{
		public System_Comparison_SItemUnitClient_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Comparison_SItemUnitClient_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public int Call(SItemUnitClient param0, SItemUnitClient param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
		public int CallWithSelf(SItemUnitClient param0, SItemUnitClient param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// AdvertisingIdentifierCallback wrapper. It pushes the string, the bool and the second string
	/// in delegate order.
	/// </summary>
	class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaInterface.LuaDelegate
	{
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(string param0, bool param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// With self pushed first, Lua receives four values: self and then the three delegate
		/// arguments.
		/// </summary>
		public void CallWithSelf(string param0, bool param1, string param2)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// LogCallback wrapper. The LogType enum value goes through Push like the two strings before
	/// it.
	/// </summary>
	class UnityEngine_Application_LogCallback_Event : LuaInterface.LuaDelegate
	{
		public UnityEngine_Application_LogCallback_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UnityEngine_Application_LogCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// CameraCallback wrapper with a single Camera argument.
	/// </summary>
	class UnityEngine_Camera_CameraCallback_Event : LuaInterface.LuaDelegate
	{
		public UnityEngine_Camera_CameraCallback_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UnityEngine_Camera_CameraCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// PCMReaderCallback wrapper. The float[] is pushed as one argument.
	/// </summary>
	class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaInterface.LuaDelegate
	{
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(float[] param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(float[] param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// PCMSetPositionCallback wrapper with one int argument.
	/// </summary>
	class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaInterface.LuaDelegate
	{
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the no-argument Font texture rebuild callback. Its Call is the one-step
	/// func.Call().
	/// </summary>
	class UnityEngine_Font_FontTextureRebuildCallback_Event : LuaInterface.LuaDelegate
	{
		public UnityEngine_Font_FontTextureRebuildCallback_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UnityEngine_Font_FontTextureRebuildCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call() { func.Call(); }
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action&lt;UnityEngine.Font&gt; wrapper with one Font argument.
	/// </summary>
	class System_Action_UnityEngine_Font_Event : LuaInterface.LuaDelegate
	{
		public System_Action_UnityEngine_Font_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_Font_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.Font param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UnityEngine.Font param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	partial class UICamera_GetKeyStateFunc_Event : LuaInterface.LuaDelegate
	{
		/// <summary>
		/// This class is declared partial, so these members join any other declaration of the same
		/// class. This part gives both constructors and a Call that pushes a KeyCode and returns
		/// the Lua boolean.
		/// </summary>
		public UICamera_GetKeyStateFunc_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UICamera_GetKeyStateFunc_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public bool Call(UnityEngine.KeyCode param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	partial class UIPanel_OnGeometryUpdated_Event : LuaInterface.LuaDelegate
	{
		/// <summary>
		/// This partial declaration contributes CallWithSelf, which pushes self as the sole
		/// argument. func and self come from LuaDelegate.
		/// </summary>
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// UIPanel.OnClippingMoved wrapper with a single UIPanel argument.
	/// </summary>
	class UIPanel_OnClippingMoved_Event : LuaInterface.LuaDelegate
	{
		public UIPanel_OnClippingMoved_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UIPanel_OnClippingMoved_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(UIPanel param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UIPanel param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// OnCreateMaterial wrapper. It takes a UIWidget and a Material and returns a Material read
	/// back from Lua.
	/// </summary>
	class UIPanel_OnCreateMaterial_Event : LuaInterface.LuaDelegate
	{
		public UIPanel_OnCreateMaterial_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UIPanel_OnCreateMaterial_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public UnityEngine.Material Call(UIWidget param0, UnityEngine.Material param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// CheckObject is given the expected Type, Material, and its result is cast to
			// Material. This happens before EndPCall, while the returned value is still available.
			UnityEngine.Material ret = (UnityEngine.Material)func.CheckObject(typeof(UnityEngine.Material));
			func.EndPCall();
			return ret;
		}
		public UnityEngine.Material CallWithSelf(UIWidget param0, UnityEngine.Material param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			UnityEngine.Material ret = (UnityEngine.Material)func.CheckObject(typeof(UnityEngine.Material));
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// OnCreateDrawCall wrapper. It pushes a UIDrawCall, a MeshFilter and a MeshRenderer in that
	/// order.
	/// </summary>
	class UIDrawCall_OnCreateDrawCall_Event : LuaInterface.LuaDelegate
	{
		public UIDrawCall_OnCreateDrawCall_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UIDrawCall_OnCreateDrawCall_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(UIDrawCall param0, UnityEngine.MeshFilter param1, UnityEngine.MeshRenderer param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UIDrawCall param0, UnityEngine.MeshFilter param1, UnityEngine.MeshRenderer param2)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// OnInitializeItem wrapper. It takes a GameObject and two ints, pushed in delegate order.
	/// </summary>
	class UIWrapContent_OnInitializeItem_Event : LuaInterface.LuaDelegate
	{
		public UIWrapContent_OnInitializeItem_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UIWrapContent_OnInitializeItem_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, int param1, int param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UnityEngine.GameObject param0, int param1, int param2)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// AfterStart wrapper with no arguments, using the one-step Call.
	/// </summary>
	class UIWrapContent_AfterStart_Event : LuaInterface.LuaDelegate
	{
		public UIWrapContent_AfterStart_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UIWrapContent_AfterStart_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call() { func.Call(); }
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// UIEventListener.VoidDelegate wrapper. Its only argument is the GameObject.
	/// </summary>
	class UIEventListener_VoidDelegate_Event : LuaInterface.LuaDelegate
	{
		public UIEventListener_VoidDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UIEventListener_VoidDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// BoolDelegate wrapper. The GameObject is pushed first and then the bool, so with self Lua
	/// sees (self, go, state).
	/// </summary>
	class UIEventListener_BoolDelegate_Event : LuaInterface.LuaDelegate
	{
		public UIEventListener_BoolDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UIEventListener_BoolDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, bool param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UnityEngine.GameObject param0, bool param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// FloatDelegate wrapper. It takes a GameObject and a float.
	/// </summary>
	class UIEventListener_FloatDelegate_Event : LuaInterface.LuaDelegate
	{
		public UIEventListener_FloatDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UIEventListener_FloatDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, float param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UnityEngine.GameObject param0, float param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// VectorDelegate wrapper. It takes a GameObject and a Vector2.
	/// </summary>
	class UIEventListener_VectorDelegate_Event : LuaInterface.LuaDelegate
	{
		public UIEventListener_VectorDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UIEventListener_VectorDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, UnityEngine.Vector2 param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.Vector2 param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// ObjectDelegate wrapper. It takes two GameObjects, pushed in the same order as the delegate's
	/// parameters.
	/// </summary>
	class UIEventListener_ObjectDelegate_Event : LuaInterface.LuaDelegate
	{
		public UIEventListener_ObjectDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UIEventListener_ObjectDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, UnityEngine.GameObject param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.GameObject param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// KeyCodeDelegate wrapper. It takes a GameObject and a KeyCode.
	/// </summary>
	class UIEventListener_KeyCodeDelegate_Event : LuaInterface.LuaDelegate
	{
		public UIEventListener_KeyCodeDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UIEventListener_KeyCodeDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, UnityEngine.KeyCode param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.KeyCode param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Predicate&lt;EventDelegate&gt; wrapper. It returns the Lua boolean for each EventDelegate.
	/// </summary>
	class System_Predicate_EventDelegate_Event : LuaInterface.LuaDelegate
	{
		public System_Predicate_EventDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Predicate_EventDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public bool Call(EventDelegate param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
		public bool CallWithSelf(EventDelegate param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Action&lt;EventDelegate&gt; wrapper.
	/// </summary>
	class System_Action_EventDelegate_Event : LuaInterface.LuaDelegate
	{
		public System_Action_EventDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Action_EventDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(EventDelegate param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(EventDelegate param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Comparison&lt;EventDelegate&gt; wrapper, with an int result cast from the Lua number.
	/// </summary>
	class System_Comparison_EventDelegate_Event : LuaInterface.LuaDelegate
	{
		public System_Comparison_EventDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Comparison_EventDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public int Call(EventDelegate param0, EventDelegate param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
		public int CallWithSelf(EventDelegate param0, EventDelegate param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Predicate&lt;UnityEngine.Transform&gt; wrapper.
	/// </summary>
	class System_Predicate_UnityEngine_Transform_Event : LuaInterface.LuaDelegate
	{
		public System_Predicate_UnityEngine_Transform_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Predicate_UnityEngine_Transform_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public bool Call(UnityEngine.Transform param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
		public bool CallWithSelf(UnityEngine.Transform param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Action&lt;UnityEngine.Transform&gt; wrapper.
	/// </summary>
	class System_Action_UnityEngine_Transform_Event : LuaInterface.LuaDelegate
	{
		public System_Action_UnityEngine_Transform_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_Transform_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.Transform param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UnityEngine.Transform param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// LoadRawDataFinishDelegate wrapper. Its byte[] argument is pushed differently from the other
	/// arrays in this class.
	/// </summary>
	class GameManager_LoadRawDataFinishDelegate_Event : LuaInterface.LuaDelegate
	{
		public GameManager_LoadRawDataFinishDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
		public GameManager_LoadRawDataFinishDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(byte[] param0)
		{
			func.BeginPCall();
			// The byte[] goes through PushByteBuffer instead of the plain Push used for float[]
			// and int[] elsewhere, so the bytes reach Lua through that dedicated path.
			func.PushByteBuffer(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(byte[] param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.PushByteBuffer(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// InitDataFinishDelegate wrapper with no arguments.
	/// </summary>
	class GameManager_InitDataFinishDelegate_Event : LuaInterface.LuaDelegate
	{
		public GameManager_InitDataFinishDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
		public GameManager_InitDataFinishDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call() { func.Call(); }
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// LoadEffectCallBack wrapper. It takes a GameObject and an object, pushed in that order.
	/// </summary>
	class LoadEffectCallBack_Event : LuaInterface.LuaDelegate
	{
		public LoadEffectCallBack_Event(LuaInterface.LuaFunction func) : base(func) { }
		public LoadEffectCallBack_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, object param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UnityEngine.GameObject param0, object param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// UINumberCounter.OnSureDelegate wrapper with a single object argument.
	/// </summary>
	class UINumberCounter_OnSureDelegate_Event : LuaInterface.LuaDelegate
	{
		public UINumberCounter_OnSureDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UINumberCounter_OnSureDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(object param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(object param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// OnCancelDelegate wrapper. It has the same single-object shape as OnSureDelegate but is a
	/// separate class, bound to a separate delegate type.
	/// </summary>
	class UINumberCounter_OnCancelDelegate_Event : LuaInterface.LuaDelegate
	{
		public UINumberCounter_OnCancelDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UINumberCounter_OnCancelDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(object param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(object param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Predicate wrapper over Games.DJReward.RewardItemInfo. It returns the Lua boolean.
	/// </summary>
	class System_Predicate_Games_DJReward_RewardItemInfo_Event : LuaInterface.LuaDelegate
	{
		public System_Predicate_Games_DJReward_RewardItemInfo_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Predicate_Games_DJReward_RewardItemInfo_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public bool Call(Games.DJReward.RewardItemInfo param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
		public bool CallWithSelf(Games.DJReward.RewardItemInfo param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Action wrapper over RewardItemInfo.
	/// </summary>
	class System_Action_Games_DJReward_RewardItemInfo_Event : LuaInterface.LuaDelegate
	{
		public System_Action_Games_DJReward_RewardItemInfo_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Action_Games_DJReward_RewardItemInfo_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(Games.DJReward.RewardItemInfo param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(Games.DJReward.RewardItemInfo param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Comparison wrapper over RewardItemInfo, with the Lua number truncated to int.
	/// </summary>
	class System_Comparison_Games_DJReward_RewardItemInfo_Event : LuaInterface.LuaDelegate
	{
		public System_Comparison_Games_DJReward_RewardItemInfo_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Comparison_Games_DJReward_RewardItemInfo_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public int Call(Games.DJReward.RewardItemInfo param0, Games.DJReward.RewardItemInfo param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
		public int CallWithSelf(Games.DJReward.RewardItemInfo param0, Games.DJReward.RewardItemInfo param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// ItemCellBase.OnItemCellClicked wrapper with the clicked ItemCellBase as its argument.
	/// </summary>
	class ItemCellBase_OnItemCellClicked_Event : LuaInterface.LuaDelegate
	{
		public ItemCellBase_OnItemCellClicked_Event(LuaInterface.LuaFunction func) : base(func) { }
		public ItemCellBase_OnItemCellClicked_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(ItemCellBase param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(ItemCellBase param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// SItemUnitClient.IsItemFunc wrapper. It takes a ushort and returns the Lua boolean.
	/// </summary>
	class SItemUnitClient_IsItemFunc_Event : LuaInterface.LuaDelegate
	{
		public SItemUnitClient_IsItemFunc_Event(LuaInterface.LuaFunction func) : base(func) { }
		public SItemUnitClient_IsItemFunc_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public bool Call(ushort param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
		public bool CallWithSelf(ushort param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// IsItemFuncEx wrapper. It takes an SItemUnitClient and returns the Lua boolean.
	/// </summary>
	class SItemUnitClient_IsItemFuncEx_Event : LuaInterface.LuaDelegate
	{
		public SItemUnitClient_IsItemFuncEx_Event(LuaInterface.LuaFunction func) : base(func) { }
		public SItemUnitClient_IsItemFuncEx_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public bool Call(SItemUnitClient param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
		public bool CallWithSelf(SItemUnitClient param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// LoadMainBoneFinish wrapper. It takes a ModelVisualManager and three objects; with self, Lua
	/// receives five values.
	/// </summary>
	class ModelVisualManager_LoadMainBoneFinish_Event : LuaInterface.LuaDelegate
	{
		public ModelVisualManager_LoadMainBoneFinish_Event(LuaInterface.LuaFunction func) : base(func) { }
		public ModelVisualManager_LoadMainBoneFinish_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(ModelVisualManager param0, object param1, object param2, object param3)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(ModelVisualManager param0, object param1, object param2, object param3)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// ItemTipsCmpManager.OnArrowButtonClicked wrapper with a single int.
	/// </summary>
	class ItemTipsCmpManager_OnArrowButtonClicked_Event : LuaInterface.LuaDelegate
	{
		public ItemTipsCmpManager_OnArrowButtonClicked_Event(LuaInterface.LuaFunction func) : base(func) { }
		public ItemTipsCmpManager_OnArrowButtonClicked_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// ItemBatchFunc.BatchFuncDelegate wrapper with a single int.
	/// </summary>
	class ItemBatchFunc_BatchFuncDelegate_Event : LuaInterface.LuaDelegate
	{
		public ItemBatchFunc_BatchFuncDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
		public ItemBatchFunc_BatchFuncDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// NumPadManager.OnInputFinish wrapper with no arguments.
	/// </summary>
	class NumPadManager_OnInputFinish_Event : LuaInterface.LuaDelegate
	{
		public NumPadManager_OnInputFinish_Event(LuaInterface.LuaFunction func) : base(func) { }
		public NumPadManager_OnInputFinish_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call() { func.Call(); }
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// ClientCha.OnDeadDelegate wrapper. It passes the ClientCha on to Lua.
	/// </summary>
	class ClientCha_OnDeadDelegate_Event : LuaInterface.LuaDelegate
	{
		public ClientCha_OnDeadDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
		public ClientCha_OnDeadDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(ClientCha param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(ClientCha param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// OnShowStateChanged wrapper. It pushes the ClientCha and then the ModelObjPELRERA.ModelState
	/// value.
	/// </summary>
	class ClientCha_OnShowStateChanged_Event : LuaInterface.LuaDelegate
	{
		public ClientCha_OnShowStateChanged_Event(LuaInterface.LuaFunction func) : base(func) { }
		public ClientCha_OnShowStateChanged_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(ClientCha param0, ModelObjPELRERA.ModelState param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(ClientCha param0, ModelObjPELRERA.ModelState param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// UIManager.OnOpenUIDelegate wrapper. It takes a bool and an object, in that order.
	/// </summary>
	class UIManager_OnOpenUIDelegate_Event : LuaInterface.LuaDelegate
	{
		public UIManager_OnOpenUIDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UIManager_OnOpenUIDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(bool param0, object param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(bool param0, object param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// OnLoadUIItemDelegate wrapper. It takes a GameObject and an object.
	/// </summary>
	class UIManager_OnLoadUIItemDelegate_Event : LuaInterface.LuaDelegate
	{
		public UIManager_OnLoadUIItemDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
		public UIManager_OnLoadUIItemDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, object param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UnityEngine.GameObject param0, object param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Cutscene CustomAction wrapper with no arguments.
	/// </summary>
	class CinemaDirector_Cutscene_CustomAction_Event : LuaInterface.LuaDelegate
	{
		public CinemaDirector_Cutscene_CustomAction_Event(LuaInterface.LuaFunction func) : base(func) { }
		public CinemaDirector_Cutscene_CustomAction_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call() { func.Call(); }
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// CustomAction2 wrapper with a single float.
	/// </summary>
	class CinemaDirector_Cutscene_CustomAction2_Event : LuaInterface.LuaDelegate
	{
		public CinemaDirector_Cutscene_CustomAction2_Event(LuaInterface.LuaFunction func) : base(func) { }
		public CinemaDirector_Cutscene_CustomAction2_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(float param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(float param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// CutsceneHandler wrapper. It takes an object and a CutsceneEventArgs.
	/// </summary>
	class CinemaDirector_CutsceneHandler_Event : LuaInterface.LuaDelegate
	{
		public CinemaDirector_CutsceneHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
		public CinemaDirector_CutsceneHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(object param0, CinemaDirector.CutsceneEventArgs param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(object param0, CinemaDirector.CutsceneEventArgs param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// AutoSearchFinish wrapper. It takes an ObjPELRERA and two objects.
	/// </summary>
	class AutoSearchManager_AutoSearchFinish_Event : LuaInterface.LuaDelegate
	{
		public AutoSearchManager_AutoSearchFinish_Event(LuaInterface.LuaFunction func) : base(func) { }
		public AutoSearchManager_AutoSearchFinish_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(ObjPELRERA param0, object param1, object param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(ObjPELRERA param0, object param1, object param2)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action&lt;UIHeadInfo&gt; wrapper.
	/// </summary>
	class System_Action_UIHeadInfo_Event : LuaInterface.LuaDelegate
	{
		public System_Action_UIHeadInfo_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Action_UIHeadInfo_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(UIHeadInfo param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UIHeadInfo param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// LoginMessage.LoginDelegate wrapper with no arguments.
	/// </summary>
	class LoginMessage_LoginDelegate_Event : LuaInterface.LuaDelegate
	{
		public LoginMessage_LoginDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
		public LoginMessage_LoginDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call() { func.Call(); }
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Predicate wrapper over LoginData.ServerListData.
	/// </summary>
	class System_Predicate_LoginData_ServerListData_Event : LuaInterface.LuaDelegate
	{
		public System_Predicate_LoginData_ServerListData_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Predicate_LoginData_ServerListData_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public bool Call(LoginData.ServerListData param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
		public bool CallWithSelf(LoginData.ServerListData param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Action wrapper over LoginData.ServerListData.
	/// </summary>
	class System_Action_LoginData_ServerListData_Event : LuaInterface.LuaDelegate
	{
		public System_Action_LoginData_ServerListData_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Action_LoginData_ServerListData_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(LoginData.ServerListData param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(LoginData.ServerListData param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Comparison wrapper over LoginData.ServerListData. A Lua result of 0.4 truncates to 0, so the
	/// two entries compare as equal.
	/// </summary>
	class System_Comparison_LoginData_ServerListData_Event : LuaInterface.LuaDelegate
	{
		public System_Comparison_LoginData_ServerListData_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Comparison_LoginData_ServerListData_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public int Call(LoginData.ServerListData param0, LoginData.ServerListData param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
		public int CallWithSelf(LoginData.ServerListData param0, LoginData.ServerListData param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Predicate wrapper over WellaTra.Goods.
	/// </summary>
	class System_Predicate_WellaTra_Goods_Event : LuaInterface.LuaDelegate
	{
		public System_Predicate_WellaTra_Goods_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Predicate_WellaTra_Goods_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public bool Call(WellaTra.Goods param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
		public bool CallWithSelf(WellaTra.Goods param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Action wrapper over WellaTra.Goods.
	/// </summary>
	class System_Action_WellaTra_Goods_Event : LuaInterface.LuaDelegate
	{
		public System_Action_WellaTra_Goods_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Action_WellaTra_Goods_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(WellaTra.Goods param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(WellaTra.Goods param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Comparison wrapper over WellaTra.Goods.
	/// </summary>
	class System_Comparison_WellaTra_Goods_Event : LuaInterface.LuaDelegate
	{
		public System_Comparison_WellaTra_Goods_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Comparison_WellaTra_Goods_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public int Call(WellaTra.Goods param0, WellaTra.Goods param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
		public int CallWithSelf(WellaTra.Goods param0, WellaTra.Goods param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// HttpCallback wrapper. Its two object arguments are pushed in order.
	/// </summary>
	class com_ixrinia_porndetect_Http_HttpCallback_Event : LuaInterface.LuaDelegate
	{
		public com_ixrinia_porndetect_Http_HttpCallback_Event(LuaInterface.LuaFunction func) : base(func) { }
		public com_ixrinia_porndetect_Http_HttpCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(object param0, object param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(object param0, object param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Predicate wrapper over the Feedback type.
	/// </summary>
	class System_Predicate_com_ixrinia_porndetect_Feedback_Event : LuaInterface.LuaDelegate
	{
		public System_Predicate_com_ixrinia_porndetect_Feedback_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Predicate_com_ixrinia_porndetect_Feedback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public bool Call(com.ixrinia.porndetect.Feedback param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
		public bool CallWithSelf(com.ixrinia.porndetect.Feedback param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Action wrapper over the Feedback type.
	/// </summary>
	class System_Action_com_ixrinia_porndetect_Feedback_Event : LuaInterface.LuaDelegate
	{
		public System_Action_com_ixrinia_porndetect_Feedback_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Action_com_ixrinia_porndetect_Feedback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(com.ixrinia.porndetect.Feedback param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(com.ixrinia.porndetect.Feedback param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Comparison wrapper over the Feedback type, with an int result cast from the Lua number.
	/// </summary>
	class System_Comparison_com_ixrinia_porndetect_Feedback_Event : LuaInterface.LuaDelegate
	{
		public System_Comparison_com_ixrinia_porndetect_Feedback_Event(LuaInterface.LuaFunction func) : base(func) { }
		public System_Comparison_com_ixrinia_porndetect_Feedback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public int Call(com.ixrinia.porndetect.Feedback param0, com.ixrinia.porndetect.Feedback param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
		public int CallWithSelf(com.ixrinia.porndetect.Feedback param0, com.ixrinia.porndetect.Feedback param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// JoinRoomCompleteHandler wrapper. It pushes the completion code, a string and an int.
	/// </summary>
	class gcloud_voice_IGCloudVoice_JoinRoomCompleteHandler_Event : LuaInterface.LuaDelegate
	{
		public gcloud_voice_IGCloudVoice_JoinRoomCompleteHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoice_JoinRoomCompleteHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, string param1, int param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, string param1, int param2)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// QuitRoomCompleteHandler wrapper, with the same three arguments in the same order as the join
	/// handler.
	/// </summary>
	class gcloud_voice_IGCloudVoice_QuitRoomCompleteHandler_Event : LuaInterface.LuaDelegate
	{
		public gcloud_voice_IGCloudVoice_QuitRoomCompleteHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoice_QuitRoomCompleteHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, string param1, int param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, string param1, int param2)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// MemberVoiceHandler wrapper. It pushes an int[] and then an int.
	/// </summary>
	class gcloud_voice_IGCloudVoice_MemberVoiceHandler_Event : LuaInterface.LuaDelegate
	{
		public gcloud_voice_IGCloudVoice_MemberVoiceHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoice_MemberVoiceHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(int[] param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(int[] param0, int param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// ApplyMessageKeyCompleteHandler wrapper. Its only argument is the completion code.
	/// </summary>
	class gcloud_voice_IGCloudVoice_ApplyMessageKeyCompleteHandler_Event : LuaInterface.LuaDelegate
	{
		public gcloud_voice_IGCloudVoice_ApplyMessageKeyCompleteHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoice_ApplyMessageKeyCompleteHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// UploadReccordFileCompleteHandler wrapper. It takes the completion code and two strings.
	/// </summary>
	class gcloud_voice_IGCloudVoice_UploadReccordFileCompleteHandler_Event : LuaInterface.LuaDelegate
	{
		public gcloud_voice_IGCloudVoice_UploadReccordFileCompleteHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoice_UploadReccordFileCompleteHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, string param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, string param1, string param2)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// DownloadRecordFileCompleteHandler wrapper. It takes the completion code and two strings, the
	/// same shape as the upload handler.
	/// </summary>
	class gcloud_voice_IGCloudVoice_DownloadRecordFileCompleteHandler_Event : LuaInterface.LuaDelegate
	{
		public gcloud_voice_IGCloudVoice_DownloadRecordFileCompleteHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoice_DownloadRecordFileCompleteHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, string param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, string param1, string param2)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// PlayRecordFilCompleteHandler wrapper. It takes the completion code and a string.
	/// </summary>
	class gcloud_voice_IGCloudVoice_PlayRecordFilCompleteHandler_Event : LuaInterface.LuaDelegate
	{
		public gcloud_voice_IGCloudVoice_PlayRecordFilCompleteHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoice_PlayRecordFilCompleteHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, string param1)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// SpeechToTextHandler wrapper. It takes the completion code and two strings.
	/// </summary>
	class gcloud_voice_IGCloudVoice_SpeechToTextHandler_Event : LuaInterface.LuaDelegate
	{
		public gcloud_voice_IGCloudVoice_SpeechToTextHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoice_SpeechToTextHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, string param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, string param1, string param2)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// StreamSpeechToTextHandler wrapper. It takes the completion code, an int and two strings.
	/// </summary>
	class gcloud_voice_IGCloudVoice_StreamSpeechToTextHandler_Event : LuaInterface.LuaDelegate
	{
		public gcloud_voice_IGCloudVoice_StreamSpeechToTextHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoice_StreamSpeechToTextHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, int param1, string param2, string param3)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, int param1, string param2, string param3)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// StatusUpdateHandler wrapper. It takes the completion code, a string and an int.
	/// </summary>
	class gcloud_voice_IGCloudVoice_StatusUpdateHandler_Event : LuaInterface.LuaDelegate
	{
		public gcloud_voice_IGCloudVoice_StatusUpdateHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoice_StatusUpdateHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, string param1, int param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, string param1, int param2)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// ChangeRoleCompleteHandler wrapper. It takes the completion code, a string and two ints.
	/// </summary>
	class gcloud_voice_IGCloudVoice_ChangeRoleCompleteHandler_Event : LuaInterface.LuaDelegate
	{
		public gcloud_voice_IGCloudVoice_ChangeRoleCompleteHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
		public gcloud_voice_IGCloudVoice_ChangeRoleCompleteHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, string param1, int param2, int param3)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, string param1, int param2, int param3)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// BundleManager.LoadSingleFinish wrapper with five arguments.
	/// </summary>
	class BundleManager_LoadSingleFinish_Event : LuaInterface.LuaDelegate
	{
		public BundleManager_LoadSingleFinish_Event(LuaInterface.LuaFunction func) : base(func) { }
		public BundleManager_LoadSingleFinish_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(string param0, UnityEngine.Object param1, object param2, object param3, object param4)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.Push(param4);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// With self pushed first, Lua receives six values: self, the string, the
		/// UnityEngine.Object and the three objects.
		/// </summary>
		public void CallWithSelf(string param0, UnityEngine.Object param1, object param2, object param3, object param4)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.Push(param4);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// WellaTra.OnResultCallback wrapper. Its single string is pushed after any self.
	/// </summary>
	class WellaTra_OnResultCallback_Event : LuaInterface.LuaDelegate
	{
		public WellaTra_OnResultCallback_Event(LuaInterface.LuaFunction func) : base(func) { }
		public WellaTra_OnResultCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push((LuaInterface.LuaBaseRef)self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}
}
