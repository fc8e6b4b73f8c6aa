/*
 * Binds one Lua table to a UI module. Each FuncID's enum name is used as the key into the table,
 * and the function found is cached on first use. Results are cached even when the table has no
 * such function, so a missing handler costs only one table lookup. Dispose releases the cached
 * functions and drops the table, after which every Call does nothing.
 */
using System.Collections.Generic;
using LuaInterface;

namespace LuaFramework
{
    /// <summary>
    /// Forwards a UILogicModule's events to the same-named functions of its Lua table (FuncID name =
    /// Lua method name, called with the table as self); a missing table or function is skipped.
    /// </summary>
    public class UIModuleLuaTranslate
    {
        public enum FuncID
        {
            Awake, Start, OnEnable, OnDisable, OnDestroy, OnClick, OnMouseOver, OnMouseOut, OnPress, OnRelease, OnDoubleClick,
            OnTriggerEnter, OnTweenFinished, OnTypeWriterFinished, OnInputChange, OnInputSubmit, OnInputSelect, OnSelect,
            OnDeselect, OnDrag, OnDragEnd, HandleCloseUI
        }

        LuaTable m_Table;
        Dictionary<FuncID, LuaFunction> m_Funcs = new Dictionary<FuncID, LuaFunction>();

        public UIModuleLuaTranslate(LuaTable table)
        {
            m_Table = table;
        }

        LuaFunction Get(FuncID id)
        {
            // This early return stores nothing, so a lookup made while the Lua state is invalid is
            // tried again on a later call.
            if (m_Table == null || !LuaManager.IsValid())
                return null;
            LuaFunction func;
            if (!m_Funcs.TryGetValue(id, out func))
                m_Funcs[id] = func = m_Table[id.ToString()] as LuaFunction;
            return func;
        }

        public void Call(FuncID id)
        {
            LuaFunction func = Get(id);
            if (func != null) func.Call(m_Table);
        }

        public void Call<T>(FuncID id, T arg)
        {
            LuaFunction func = Get(id);
            if (func != null) func.Call(m_Table, arg);
        }

        public void Call<T1, T2>(FuncID id, T1 arg1, T2 arg2)
        {
            LuaFunction func = Get(id);
            if (func != null) func.Call(m_Table, arg1, arg2);
        }

        public void Dispose()
        {
            // The cached functions are released here because this object fetched them. Null
            // entries stand for missing functions and are skipped.
            foreach (LuaFunction func in m_Funcs.Values)
                if (func != null) func.Dispose();
            m_Funcs.Clear();
            m_Table = null;
        }
    }
}
