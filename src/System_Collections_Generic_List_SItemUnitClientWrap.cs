/*
 * Exposes List<SItemUnitClient> to Lua scripts through the tolua binding layer. Register fills one
 * Lua class table with static callbacks. Each callback reads its arguments from the Lua stack,
 * with the receiving list in slot 1, calls the matching List<T> member and pushes any result back.
 * The int a callback returns is the number of Lua values it pushed, so members without a result
 * return 0. Overloads are told apart by the stack size from lua_gettop and, where two share a
 * size, by a type check on one argument. Each callback catches exceptions and hands them to
 * toluaL_exception instead of letting them leave the callback.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no fields, so the callbacks share nothing except the Lua state passed to each call.
/// </summary>
public class System_Collections_Generic_List_SItemUnitClientWrap
{
	/// <summary>
	/// Must run against a LuaState before scripts use this type. Every RegFunction and RegVar call
	/// has to sit between BeginClass and EndClass so it lands in the class table opened for
	/// List&lt;SItemUnitClient&gt;. That table is named List_SItemUnitClient on the Lua side and
	/// has System.Object as its base.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<SItemUnitClient>), typeof(System.Object), "List_SItemUnitClient");
		L.RegFunction("Add", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.Add));
		L.RegFunction("AddRange", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.AddRange));
		L.RegFunction("AsReadOnly", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.AsReadOnly));
		L.RegFunction("BinarySearch", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.BinarySearch));
		L.RegFunction("Clear", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.Clear));
		L.RegFunction("Contains", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.Contains));
		L.RegFunction("CopyTo", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.CopyTo));
		L.RegFunction("Exists", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.Exists));
		L.RegFunction("Find", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.Find));
		L.RegFunction("FindAll", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.FindAll));
		L.RegFunction("FindIndex", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.FindIndex));
		L.RegFunction("FindLast", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.FindLast));
		L.RegFunction("FindLastIndex", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.FindLastIndex));
		L.RegFunction("ForEach", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.ForEach));
		L.RegFunction("GetEnumerator", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.GetEnumerator));
		L.RegFunction("GetRange", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.GetRange));
		L.RegFunction("IndexOf", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.IndexOf));
		L.RegFunction("Insert", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.Insert));
		L.RegFunction("InsertRange", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.InsertRange));
		L.RegFunction("LastIndexOf", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.LastIndexOf));
		L.RegFunction("Remove", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.Remove));
		L.RegFunction("RemoveAll", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.RemoveAll));
		L.RegFunction("RemoveAt", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.RemoveAt));
		L.RegFunction("RemoveRange", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.RemoveRange));
		L.RegFunction("Reverse", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.Reverse));
		L.RegFunction("Sort", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.Sort));
		L.RegFunction("ToArray", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.ToArray));
		L.RegFunction("TrimExcess", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.TrimExcess));
		L.RegFunction("TrueForAll", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.TrueForAll));
		// The .geti and .seti entries handle integer-key reads and writes such as list[0], and
		// get_Item and set_Item are the same two callbacks under their method names. Indexes go
		// straight to List<T>, so they are zero-based rather than following Lua's one-based
		// convention.
		L.RegFunction(".geti", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.get_Item));
		L.RegFunction("get_Item", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.get_Item));
		L.RegFunction(".seti", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.set_Item));
		L.RegFunction("set_Item", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.set_Item));
		// Lua code builds a list by calling New, which reaches the overloaded constructor callback
		// below.
		L.RegFunction("New", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap._CreateSystem_Collections_Generic_List_SItemUnitClient));
		// this is a read-only variable whose getter builds a bound indexer object from _get_this
		// and _set_this.
		L.RegVar("this", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap._this), null);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Capacity has both a getter and a setter, while Count passes null as its setter and so
		// cannot be assigned from Lua.
		L.RegVar("Capacity", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.get_Capacity), new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.set_Capacity));
		L.RegVar("Count", new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap.get_Count), null);
		L.EndClass();
	}

	/// <summary>
	/// Picks a List constructor from the Lua arguments. No arguments gives an empty list, a single
	/// int gives a list with that starting capacity, and a single enumerable of SItemUnitClient
	/// copies its items. Any other call, such as two arguments or one string, reaches luaL_throw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSystem_Collections_Generic_List_SItemUnitClient(IntPtr L)
	{
		int argCount;
		int result;
		try
		{
			// The stack size is the number of arguments, because a constructor call has no
			// receiver in slot 1.
			argCount = LuaDLL.lua_gettop(L);
			if (argCount == 0)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = new System.Collections.Generic.List<SItemUnitClient>();
				ToLua.PushSealed(L, list);
				result = 1;
				return result;
			}
			// The int test runs before the enumerable test. A Lua value of 2.9 is truncated by the
			// cast to a capacity of 2, and a negative value makes List<T> throw
			// ArgumentOutOfRangeException, which the catch reports.
			if (argCount == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int capacity;
				capacity = (int)LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.List<SItemUnitClient> list;
				list = new System.Collections.Generic.List<SItemUnitClient>(capacity);
				ToLua.PushSealed(L, list);
				result = 1;
				return result;
			}
			// This branch is reached only when slot 1 failed the int test. The items are copied
			// when the list is built, so later changes to the source collection do not show in the
			// new list.
			if (argCount == 1 && TypeChecker.CheckTypes<System.Collections.Generic.IEnumerable<SItemUnitClient>>(L, 1))
			{
				System.Collections.Generic.IEnumerable<SItemUnitClient> collection;
				collection = (System.Collections.Generic.IEnumerable<SItemUnitClient>)ToLua.ToObject(L, 1);
				System.Collections.Generic.List<SItemUnitClient> list;
				list = new System.Collections.Generic.List<SItemUnitClient>(collection);
				ToLua.PushSealed(L, list);
				result = 1;
				return result;
			}
			// No overload matched, so the call fails with a message naming the constructor.
			result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.List<SItemUnitClient>.New");
			return result;
		}
		catch (Exception e)
		{
			// Exceptions from the argument checks or from List<T> are turned into a Lua error
			// here, and the value returned is passed back as this callback's result.
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Getter behind the bound this object, with the same steps as get_Item. It needs exactly two
	/// stack values, the list and a zero-based index. An index outside 0 to Count-1 makes the
	/// indexer throw ArgumentOutOfRangeException, which the catch reports.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _get_this(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			int index;
			index = (int)LuaDLL.luaL_checknumber(L, 2);
			SItemUnitClient item;
			item = list[index];
			ToLua.PushObject(L, item);
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Setter behind the bound this object. It needs exactly the list, an index and the new item.
	/// It can only replace an existing slot: on a 3-item list, index 3 throws, so appending must go
	/// through Add.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _set_this(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			int index;
			index = (int)LuaDLL.luaL_checknumber(L, 2);
			SItemUnitClient item;
			item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 3);
			list[index] = item;
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Builds the value returned for the this variable by pairing the receiver with _get_this and
	/// _set_this. The 1 returned tells Lua to take the topmost stack value as the result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _this(IntPtr L)
	{
		int result;
		try
		{
			// Pushes a copy of the receiver from slot 1 to the top of the stack for
			// tolua_bindthis.
			LuaDLL.lua_pushvalue(L, 1);
			LuaDLL.tolua_bindthis(L, new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap._get_this), new LuaCSFunction(System_Collections_Generic_List_SItemUnitClientWrap._set_this));
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Appends one item at the end and raises Count by one. Exactly two stack values are required.
	/// A second argument that CheckObject cannot read as SItemUnitClient fails before the list is
	/// changed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			SItemUnitClient item;
			item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
			list.Add(item);
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Appends each item of the enumerable in slot 2, in its enumeration order. Count grows by the
	/// number of items enumerated.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			System.Collections.Generic.IEnumerable<SItemUnitClient> collection;
			collection = (System.Collections.Generic.IEnumerable<SItemUnitClient>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<SItemUnitClient>>(L, 2);
			list.AddRange(collection);
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Returns a read-only wrapper around the list, not a copy, so items added to the list later
	/// are visible through the wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AsReadOnly(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			System.Collections.ObjectModel.ReadOnlyCollection<SItemUnitClient> readOnly;
			readOnly = list.AsReadOnly();
			ToLua.PushObject(L, readOnly);
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Overloads by stack size: 2 is (item), 3 is (item, comparer) and 5 is (index, count, item,
	/// comparer), while any other size falls through to the error. The list must already be sorted
	/// by the same ordering, or the result means nothing. A miss returns the bitwise complement of
	/// the insertion point: a value that belongs between the items at 0 and 1 gives ~1, which is
	/// -2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BinarySearch(IntPtr L)
	{
		int result;
		try
		{
			int argCount;
			argCount = LuaDLL.lua_gettop(L);
			if (argCount == 2)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				SItemUnitClient item;
				item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
				int found;
				// With no comparer, List<T> uses Comparer<SItemUnitClient>.Default, which throws
				// InvalidOperationException when the type does not implement IComparable.
				found = list.BinarySearch(item);
				LuaDLL.lua_pushinteger(L, found);
				result = 1;
				return result;
			}
			if (argCount == 3)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				SItemUnitClient item;
				item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
				System.Collections.Generic.IComparer<SItemUnitClient> comparer;
				comparer = (System.Collections.Generic.IComparer<SItemUnitClient>)ToLua.CheckObject<System.Collections.Generic.IComparer<SItemUnitClient>>(L, 3);
				int found;
				found = list.BinarySearch(item, comparer);
				LuaDLL.lua_pushinteger(L, found);
				result = 1;
				return result;
			}
			if (argCount == 5)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				int index;
				index = (int)LuaDLL.luaL_checknumber(L, 2);
				int count;
				count = (int)LuaDLL.luaL_checknumber(L, 3);
				SItemUnitClient item;
				item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 4);
				System.Collections.Generic.IComparer<SItemUnitClient> comparer;
				comparer = (System.Collections.Generic.IComparer<SItemUnitClient>)ToLua.CheckObject<System.Collections.Generic.IComparer<SItemUnitClient>>(L, 5);
				int found;
				// Only count items starting at index are searched, but a hit such as 4 is still an
				// index into the whole list.
				found = list.BinarySearch(index, count, item, comparer);
				LuaDLL.lua_pushinteger(L, found);
				result = 1;
				return result;
			}
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<SItemUnitClient>.BinarySearch");
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Removes all items, so Count becomes 0, while Capacity keeps its old value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			list.Clear();
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Compares with the default equality comparer of SItemUnitClient and pushes the answer as a
	/// Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Contains(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			SItemUnitClient item;
			item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
			bool contains;
			contains = list.Contains(item);
			LuaDLL.lua_pushboolean(L, contains);
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Overloads by stack size: 2 copies the whole list to the start of the array, 3 adds a
	/// starting arrayIndex, and 5 takes (index, array, arrayIndex, count). The array needs room:
	/// copying 5 items into a 4-element array throws ArgumentException.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyTo(IntPtr L)
	{
		int result;
		try
		{
			int argCount;
			argCount = LuaDLL.lua_gettop(L);
			if (argCount == 2)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				SItemUnitClient[] array;
				array = ToLua.CheckObjectArray<SItemUnitClient>(L, 2);
				list.CopyTo(array);
				result = 0;
				return result;
			}
			if (argCount == 3)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				SItemUnitClient[] array;
				array = ToLua.CheckObjectArray<SItemUnitClient>(L, 2);
				int arrayIndex;
				arrayIndex = (int)LuaDLL.luaL_checknumber(L, 3);
				list.CopyTo(array, arrayIndex);
				result = 0;
				return result;
			}
			// In this form slot 2 is the source index and the array moves to slot 3, so the
			// argument order differs from the shorter forms.
			if (argCount == 5)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				int index;
				index = (int)LuaDLL.luaL_checknumber(L, 2);
				SItemUnitClient[] array;
				array = ToLua.CheckObjectArray<SItemUnitClient>(L, 3);
				int arrayIndex;
				arrayIndex = (int)LuaDLL.luaL_checknumber(L, 4);
				int count;
				count = (int)LuaDLL.luaL_checknumber(L, 5);
				list.CopyTo(index, array, arrayIndex, count);
				result = 0;
				return result;
			}
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<SItemUnitClient>.CopyTo");
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Calls the predicate in slot 2 on each item until one returns true, then pushes a boolean. An
	/// empty list gives false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Exists(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			Predicate<SItemUnitClient> match;
			match = (Predicate<SItemUnitClient>)ToLua.CheckDelegate<System.Predicate<SItemUnitClient>>(L, 2);
			bool exists;
			exists = list.Exists(match);
			LuaDLL.lua_pushboolean(L, exists);
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Scans from index 0 and pushes the first match, or default(SItemUnitClient) when nothing
	/// matches. A default result can therefore mean either no match or a stored default value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Find(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			Predicate<SItemUnitClient> match;
			match = (Predicate<SItemUnitClient>)ToLua.CheckDelegate<System.Predicate<SItemUnitClient>>(L, 2);
			SItemUnitClient item;
			item = list.Find(match);
			ToLua.PushObject(L, item);
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Builds a new list of all matches in their original order, and an empty list when none match.
	/// Removing items from the result leaves the source list unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindAll(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			Predicate<SItemUnitClient> match;
			match = (Predicate<SItemUnitClient>)ToLua.CheckDelegate<System.Predicate<SItemUnitClient>>(L, 2);
			System.Collections.Generic.List<SItemUnitClient> matches;
			matches = list.FindAll(match);
			ToLua.PushSealed(L, matches);
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Overloads by stack size: 2 is (match), 3 is (startIndex, match), which searches from
	/// startIndex to the end, and 4 is (startIndex, count, match). It pushes -1 when nothing
	/// matches. On a 6-item list, FindIndex(2, 3, match) checks indexes 2, 3 and 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindIndex(IntPtr L)
	{
		int result;
		try
		{
			int argCount;
			argCount = LuaDLL.lua_gettop(L);
			if (argCount == 2)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				Predicate<SItemUnitClient> match;
				match = (Predicate<SItemUnitClient>)ToLua.CheckDelegate<System.Predicate<SItemUnitClient>>(L, 2);
				int found;
				found = list.FindIndex(match);
				LuaDLL.lua_pushinteger(L, found);
				result = 1;
				return result;
			}
			if (argCount == 3)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				int startIndex;
				startIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Predicate<SItemUnitClient> match;
				match = (Predicate<SItemUnitClient>)ToLua.CheckDelegate<System.Predicate<SItemUnitClient>>(L, 3);
				int found;
				found = list.FindIndex(startIndex, match);
				LuaDLL.lua_pushinteger(L, found);
				result = 1;
				return result;
			}
			if (argCount == 4)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				int startIndex;
				startIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				int count;
				count = (int)LuaDLL.luaL_checknumber(L, 3);
				Predicate<SItemUnitClient> match;
				match = (Predicate<SItemUnitClient>)ToLua.CheckDelegate<System.Predicate<SItemUnitClient>>(L, 4);
				int found;
				found = list.FindIndex(startIndex, count, match);
				LuaDLL.lua_pushinteger(L, found);
				result = 1;
				return result;
			}
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<SItemUnitClient>.FindIndex");
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Scans from the last item backward and pushes the first match found, so with duplicate
	/// matches this returns the one with the highest index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindLast(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			Predicate<SItemUnitClient> match;
			match = (Predicate<SItemUnitClient>)ToLua.CheckDelegate<System.Predicate<SItemUnitClient>>(L, 2);
			SItemUnitClient item;
			item = list.FindLast(match);
			ToLua.PushObject(L, item);
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Searches backward. With (startIndex, count), the window ends at startIndex and runs toward
	/// 0: startIndex 5 with count 3 checks indexes 5, 4 and 3. It pushes -1 when nothing matches.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindLastIndex(IntPtr L)
	{
		int result;
		try
		{
			int argCount;
			argCount = LuaDLL.lua_gettop(L);
			if (argCount == 2)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				Predicate<SItemUnitClient> match;
				match = (Predicate<SItemUnitClient>)ToLua.CheckDelegate<System.Predicate<SItemUnitClient>>(L, 2);
				int found;
				found = list.FindLastIndex(match);
				LuaDLL.lua_pushinteger(L, found);
				result = 1;
				return result;
			}
			if (argCount == 3)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				int startIndex;
				startIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Predicate<SItemUnitClient> match;
				match = (Predicate<SItemUnitClient>)ToLua.CheckDelegate<System.Predicate<SItemUnitClient>>(L, 3);
				int found;
				found = list.FindLastIndex(startIndex, match);
				LuaDLL.lua_pushinteger(L, found);
				result = 1;
				return result;
			}
			if (argCount == 4)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				int startIndex;
				startIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				int count;
				count = (int)LuaDLL.luaL_checknumber(L, 3);
				Predicate<SItemUnitClient> match;
				match = (Predicate<SItemUnitClient>)ToLua.CheckDelegate<System.Predicate<SItemUnitClient>>(L, 4);
				int found;
				found = list.FindLastIndex(startIndex, count, match);
				LuaDLL.lua_pushinteger(L, found);
				result = 1;
				return result;
			}
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<SItemUnitClient>.FindLastIndex");
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Calls the action once for each item in index order and pushes nothing back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ForEach(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			Action<SItemUnitClient> action;
			action = (Action<SItemUnitClient>)ToLua.CheckDelegate<System.Action<SItemUnitClient>>(L, 2);
			list.ForEach(action);
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// The List&lt;T&gt;.Enumerator struct is boxed when assigned to IEnumerator, so Lua holds a
	/// reference whose MoveNext calls advance one shared cursor. MoveNext throws
	/// InvalidOperationException if the list was changed after the enumerator was made.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEnumerator(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			System.Collections.IEnumerator enumerator;
			enumerator = list.GetEnumerator();
			ToLua.Push(L, enumerator);
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Returns a new list holding count items starting at index, so later changes to either list do
	/// not affect the other. On a 6-item list, index 2 with count 3 yields the items at 2, 3 and 4.
	/// When index plus count exceeds Count, ArgumentException is thrown.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			int index;
			index = (int)LuaDLL.luaL_checknumber(L, 2);
			int count;
			count = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<SItemUnitClient> range;
			range = list.GetRange(index, count);
			ToLua.PushSealed(L, range);
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Forward search that pushes -1 on a miss. Overloads by stack size: 2 is (item), 3 is (item,
	/// index), which searches from index to the end, and 4 is (item, index, count). Here the item
	/// comes before the index, unlike FindIndex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IndexOf(IntPtr L)
	{
		int result;
		try
		{
			int argCount;
			argCount = LuaDLL.lua_gettop(L);
			if (argCount == 2)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				SItemUnitClient item;
				item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
				int found;
				found = list.IndexOf(item);
				LuaDLL.lua_pushinteger(L, found);
				result = 1;
				return result;
			}
			if (argCount == 3)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				SItemUnitClient item;
				item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
				int index;
				index = (int)LuaDLL.luaL_checknumber(L, 3);
				int found;
				found = list.IndexOf(item, index);
				LuaDLL.lua_pushinteger(L, found);
				result = 1;
				return result;
			}
			if (argCount == 4)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				SItemUnitClient item;
				item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
				int index;
				index = (int)LuaDLL.luaL_checknumber(L, 3);
				int count;
				count = (int)LuaDLL.luaL_checknumber(L, 4);
				int found;
				found = list.IndexOf(item, index, count);
				LuaDLL.lua_pushinteger(L, found);
				result = 1;
				return result;
			}
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<SItemUnitClient>.IndexOf");
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// index may run from 0 up to Count inclusive, and Count appends. Items at and after index
	/// shift up one place: inserting x at 1 into [a, b] gives [a, x, b].
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Insert(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			int index;
			index = (int)LuaDLL.luaL_checknumber(L, 2);
			SItemUnitClient item;
			item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 3);
			list.Insert(index, item);
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Inserts all items of the enumerable at index, keeping their order, and shifts the existing
	/// items after them. The index range is the same as for Insert.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InsertRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			int index;
			index = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.IEnumerable<SItemUnitClient> collection;
			collection = (System.Collections.Generic.IEnumerable<SItemUnitClient>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<SItemUnitClient>>(L, 3);
			list.InsertRange(index, collection);
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Searches backward from the end and pushes -1 on a miss. With (item, index) the search starts
	/// at index and runs down to 0. With (item, index, count) it checks count items ending at
	/// index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LastIndexOf(IntPtr L)
	{
		int result;
		try
		{
			int argCount;
			argCount = LuaDLL.lua_gettop(L);
			if (argCount == 2)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				SItemUnitClient item;
				item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
				int found;
				found = list.LastIndexOf(item);
				LuaDLL.lua_pushinteger(L, found);
				result = 1;
				return result;
			}
			if (argCount == 3)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				SItemUnitClient item;
				item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
				int index;
				index = (int)LuaDLL.luaL_checknumber(L, 3);
				int found;
				found = list.LastIndexOf(item, index);
				LuaDLL.lua_pushinteger(L, found);
				result = 1;
				return result;
			}
			if (argCount == 4)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				SItemUnitClient item;
				item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
				int index;
				index = (int)LuaDLL.luaL_checknumber(L, 3);
				int count;
				count = (int)LuaDLL.luaL_checknumber(L, 4);
				int found;
				found = list.LastIndexOf(item, index, count);
				LuaDLL.lua_pushinteger(L, found);
				result = 1;
				return result;
			}
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<SItemUnitClient>.LastIndexOf");
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Removes only the first equal item, so later duplicates stay in the list. It pushes true when
	/// an item was removed and false when none was found.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Remove(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			SItemUnitClient item;
			item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
			bool removed;
			removed = list.Remove(item);
			LuaDLL.lua_pushboolean(L, removed);
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Removes every match and pushes how many were removed. The remaining items keep their
	/// relative order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAll(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			Predicate<SItemUnitClient> match;
			match = (Predicate<SItemUnitClient>)ToLua.CheckDelegate<System.Predicate<SItemUnitClient>>(L, 2);
			int removedCount;
			removedCount = list.RemoveAll(match);
			LuaDLL.lua_pushinteger(L, removedCount);
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Removes the item at a zero-based index below Count and shifts later items down one place.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			int index;
			index = (int)LuaDLL.luaL_checknumber(L, 2);
			list.RemoveAt(index);
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Removes count items starting at index: on [a, b, c, d], index 1 with count 2 leaves [a, d].
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			int index;
			index = (int)LuaDLL.luaL_checknumber(L, 2);
			int count;
			count = (int)LuaDLL.luaL_checknumber(L, 3);
			list.RemoveRange(index, count);
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// One stack value reverses the whole list, and three reverse only (index, count), while any
	/// other size reaches the error. Reverse(1, 3) on [a, b, c, d, e] gives [a, d, c, b, e].
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reverse(IntPtr L)
	{
		int result;
		try
		{
			int argCount;
			argCount = LuaDLL.lua_gettop(L);
			if (argCount == 1)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				list.Reverse();
				result = 0;
				return result;
			}
			if (argCount == 3)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				int index;
				index = (int)LuaDLL.luaL_checknumber(L, 2);
				int count;
				count = (int)LuaDLL.luaL_checknumber(L, 3);
				list.Reverse(index, count);
				result = 0;
				return result;
			}
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<SItemUnitClient>.Reverse");
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Overloads: 1 uses the default comparer, 2 takes a Comparison or an IComparer, and 4 takes
	/// (index, count, comparer), while 3 reaches the error. List&lt;T&gt;.Sort is not stable, so
	/// items that compare equal may change their relative order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Sort(IntPtr L)
	{
		int result;
		try
		{
			int argCount;
			argCount = LuaDLL.lua_gettop(L);
			if (argCount == 1)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				list.Sort();
				result = 0;
				return result;
			}
			// Both two-argument forms have the same stack size, so the type test on slot 2 decides
			// between them. The Comparison form is tried first, and a value passing neither test
			// reaches the error below.
			if (argCount == 2 && TypeChecker.CheckTypes<System.Comparison<SItemUnitClient>>(L, 2))
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				System.Comparison<SItemUnitClient> comparison;
				// A plain ToObject is enough here because CheckTypes has already accepted the type
				// in slot 2.
				comparison = (Comparison<SItemUnitClient>)ToLua.ToObject(L, 2);
				list.Sort(comparison);
				result = 0;
				return result;
			}
			if (argCount == 2 && TypeChecker.CheckTypes<System.Collections.Generic.IComparer<SItemUnitClient>>(L, 2))
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				System.Collections.Generic.IComparer<SItemUnitClient> comparer;
				comparer = (System.Collections.Generic.IComparer<SItemUnitClient>)ToLua.ToObject(L, 2);
				list.Sort(comparer);
				result = 0;
				return result;
			}
			if (argCount == 4)
			{
				System.Collections.Generic.List<SItemUnitClient> list;
				list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
				int index;
				index = (int)LuaDLL.luaL_checknumber(L, 2);
				int count;
				count = (int)LuaDLL.luaL_checknumber(L, 3);
				System.Collections.Generic.IComparer<SItemUnitClient> comparer;
				comparer = (System.Collections.Generic.IComparer<SItemUnitClient>)ToLua.CheckObject<System.Collections.Generic.IComparer<SItemUnitClient>>(L, 4);
				list.Sort(index, count, comparer);
				result = 0;
				return result;
			}
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<SItemUnitClient>.Sort");
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Copies the items into a new array of length Count, so later list changes do not reach the
	/// array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToArray(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			SItemUnitClient[] array;
			array = list.ToArray();
			ToLua.Push(L, array);
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// May lower Capacity toward Count to release unused storage, while Count and the items stay
	/// the same.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrimExcess(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			list.TrimExcess();
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Pushes true when the predicate holds for every item. An empty list also gives true, because
	/// no item fails.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrueForAll(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			Predicate<SItemUnitClient> match;
			match = (Predicate<SItemUnitClient>)ToLua.CheckDelegate<System.Predicate<SItemUnitClient>>(L, 2);
			bool allMatch;
			allMatch = list.TrueForAll(match);
			LuaDLL.lua_pushboolean(L, allMatch);
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Registered as both .geti and get_Item. Indexes are zero-based, so list[0] is the first item
	/// and list[1] the second.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Item(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			int index;
			index = (int)LuaDLL.luaL_checknumber(L, 2);
			SItemUnitClient item;
			item = list[index];
			ToLua.PushObject(L, item);
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Registered as both .seti and set_Item. It replaces an existing item at a zero-based index,
	/// so an index equal to Count throws instead of appending.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Item(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SItemUnitClient>));
			int index;
			index = (int)LuaDLL.luaL_checknumber(L, 2);
			SItemUnitClient item;
			item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 3);
			list[index] = item;
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
			return result;
		}
	}

	/// <summary>
	/// Reads slot 1 with ToObject and a plain cast rather than CheckObject. A value of another type
	/// throws InvalidCastException, and a nil receiver fails when Capacity is read. obj is declared
	/// outside the try so the catch can hand it to toluaL_exception together with the nil-index
	/// message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Capacity(IntPtr L)
	{
		object obj;
		obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)obj;
			int capacity;
			capacity = list.Capacity;
			LuaDLL.lua_pushinteger(L, capacity);
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Capacity on a nil value");
			return result;
		}
	}

	/// <summary>
	/// Pushes the number of stored items, which differs from Capacity: after New(10) and one Add,
	/// Count is 1 while Capacity is 10.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		object obj;
		obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)obj;
			int count;
			count = list.Count;
			LuaDLL.lua_pushinteger(L, count);
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
			return result;
		}
	}

	/// <summary>
	/// Setting Capacity below Count throws ArgumentOutOfRangeException, so with 5 items Capacity =
	/// 3 fails. Raising it, for example to 20, keeps the items and reserves room for more.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Capacity(IntPtr L)
	{
		object obj;
		obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			System.Collections.Generic.List<SItemUnitClient> list;
			list = (System.Collections.Generic.List<SItemUnitClient>)obj;
			int capacity;
			// The Lua number is truncated by the cast, so 7.9 sets a capacity of 7.
			capacity = (int)LuaDLL.luaL_checknumber(L, 2);
			list.Capacity = capacity;
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Capacity on a nil value");
			return result;
		}
	}
}
