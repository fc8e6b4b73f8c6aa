/*
 * Exposes write access to ClientCha state to Lua through static LuaCSFunction callbacks, each of
 * which receives the Lua state pointer and returns an int. Each instance setter follows one path:
 * read the target object from stack slot 1, cast it to ClientCha, convert stack slot 2 to the
 * member's C# type, assign it, and return 0. Exceptions thrown inside the try are handed to
 * LuaDLL.toluaL_exception, together with the target read so far and a message naming the member.
 * The last three setters write static ClientCha members, so they never read slot 1 and report
 * errors without a target.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public partial class ClientChaWrap
{
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_beHitFrontTime(IntPtr L)
    {
        object target = null;
        try
        {
            // Slot 1 holds the object whose member is set. The cast on the next line rejects an
            // object of any other type by throwing an InvalidCastException, which the catch below
            // receives.
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            // luaL_checknumber yields a double, and the explicit cast narrows it to float. A Lua
            // value of 0.1 is therefore stored as roughly 0.100000001.
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            cha.beHitFrontTime = value;
            // The return value is the number of results pushed back onto the Lua stack. A setter
            // produces none, so it returns zero.
            return 0;
        }
        catch (Exception e)
        {
            // The message names the member, so the error identifies which assignment failed.
            // Whatever the helper returns is passed straight back as this callback's result.
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index beHitFrontTime on a nil value");
        }
    }

    /// <summary>
    /// Stores groundTime as a float. A Lua integer such as 2 arrives as the double 2.0 and is
    /// stored as 2f.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_groundTime(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            cha.groundTime = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index groundTime on a nil value");
        }
    }

    /// <summary>
    /// Sets moveDir. Vector3 is a struct, so the assignment copies its three components into the
    /// member, and later changes to the vector on the Lua side do not alter cha.moveDir.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_moveDir(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            Vector3 value = ToLua.ToVector3(L, 2);
            cha.moveDir = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index moveDir on a nil value");
        }
    }

    /// <summary>
    /// Replaces lastFramePosition with the whole vector from slot 2. To change only one component,
    /// a Lua caller must still pass a complete vector.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_lastFramePosition(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            Vector3 value = ToLua.ToVector3(L, 2);
            cha.lastFramePosition = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index lastFramePosition on a nil value");
        }
    }

    /// <summary>
    /// Stores comboHitTime with the same double-to-float narrowing used for beHitFrontTime.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_comboHitTime(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            cha.comboHitTime = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index comboHitTime on a nil value");
        }
    }

    /// <summary>
    /// Stores comboHitNum. The (int) cast truncates toward zero, so 2.9 becomes 2 and -1.5 becomes
    /// -1. No rounding takes place.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_comboHitNum(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            cha.comboHitNum = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index comboHitNum on a nil value");
        }
    }

    /// <summary>
    /// Stores bePZComboHitNum as an int. Whole numbers within int range pass through unchanged,
    /// because a double represents every int exactly.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_bePZComboHitNum(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            cha.bePZComboHitNum = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index bePZComboHitNum on a nil value");
        }
    }

    /// <summary>
    /// Stores beHitAudioID by truncating the Lua number to int, as in the other int setters.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_beHitAudioID(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            cha.beHitAudioID = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index beHitAudioID on a nil value");
        }
    }

    /// <summary>
    /// Sets onDeadDelegate. Plain assignment replaces the entire delegate, so any handlers attached
    /// earlier, from C# or from Lua, are discarded rather than combined with the new one.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_onDeadDelegate(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            ClientCha.OnDeadDelegate value = (ClientCha.OnDeadDelegate)ToLua.CheckDelegate<ClientCha.OnDeadDelegate>(L, 2);
            cha.onDeadDelegate = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index onDeadDelegate on a nil value");
        }
    }

    /// <summary>
    /// Sets the Action&lt;ClientCha&gt; callback onClientChaDestroyByUnity. It is also replaced
    /// rather than added to, so if two scripts set it in turn, only the second handler remains.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_onClientChaDestroyByUnity(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            Action<ClientCha> value = (Action<ClientCha>)ToLua.CheckDelegate<Action<ClientCha>>(L, 2);
            cha.onClientChaDestroyByUnity = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index onClientChaDestroyByUnity on a nil value");
        }
    }

    /// <summary>
    /// Stores chaCollisionRaduis as a float. It is a separate member from fRadius, and setting one
    /// leaves the other untouched here.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_chaCollisionRaduis(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            cha.chaCollisionRaduis = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index chaCollisionRaduis on a nil value");
        }
    }

    /// <summary>
    /// Sets charID. The value arrives as a long through CheckLuaInteger64OrString rather than
    /// through luaL_checknumber, as the other numeric setters do. A double holds integers exactly
    /// only up to 2^53, so on the double path 9007199254740993 would turn into 9007199254740992.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_charID(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            long value = ToLua.CheckLuaInteger64OrString(L, 2);
            cha.charID = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index charID on a nil value");
        }
    }

    /// <summary>
    /// Stores chaProfession by truncating the Lua number to int.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_chaProfession(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            cha.chaProfession = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index chaProfession on a nil value");
        }
    }

    /// <summary>
    /// Stores chaSex as an int. A fractional value such as 1.5 becomes 1.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_chaSex(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            cha.chaSex = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index chaSex on a nil value");
        }
    }

    /// <summary>
    /// Sets the per-instance curLine_mainPlayer. This is distinct from the static CurLine written
    /// further down, which is shared by all ClientCha objects.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_curLine_mainPlayer(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            cha.curLine_mainPlayer = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index curLine_mainPlayer on a nil value");
        }
    }

    /// <summary>
    /// Sets the per-instance lineMax_mainPlayer. The static LineMax below is a different member and
    /// is not touched by this callback.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_lineMax_mainPlayer(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            cha.lineMax_mainPlayer = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index lineMax_mainPlayer on a nil value");
        }
    }

    /// <summary>
    /// Reads slot 2 with luaL_checkboolean and stores the result in isFakePlayer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_isFakePlayer(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            cha.isFakePlayer = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index isFakePlayer on a nil value");
        }
    }

    /// <summary>
    /// Sets myPartner. Slot 2 goes through CheckObject&lt;ClientCha&gt;, a typed check, whereas
    /// slot 1 is only cast. The member then refers to that other character until it is assigned
    /// again.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_myPartner(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            ClientCha value = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
            cha.myPartner = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index myPartner on a nil value");
        }
    }

    /// <summary>
    /// Sets myOwner on the target only. Nothing here updates the owner object, so the link runs in
    /// one direction.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_myOwner(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            ClientCha value = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
            cha.myOwner = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index myOwner on a nil value");
        }
    }

    /// <summary>
    /// Copies the Vector3 from slot 2 into myOwnerOldPostion.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_myOwnerOldPostion(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            Vector3 value = ToLua.ToVector3(L, 2);
            cha.myOwnerOldPostion = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index myOwnerOldPostion on a nil value");
        }
    }

    /// <summary>
    /// Stores partnerEffectGlobalID through a (uint) cast, which truncates, so a Lua value of 7.8
    /// becomes 7.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_partnerEffectGlobalID(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            uint value = (uint)LuaDLL.luaL_checknumber(L, 2);
            cha.partnerEffectGlobalID = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index partnerEffectGlobalID on a nil value");
        }
    }

    /// <summary>
    /// Replaces onShowStateChanged with the ClientCha.OnShowStateChanged delegate from slot 2.
    /// Earlier subscribers are dropped, as with the other delegate setters.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_onShowStateChanged(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            ClientCha.OnShowStateChanged value = (ClientCha.OnShowStateChanged)ToLua.CheckDelegate<ClientCha.OnShowStateChanged>(L, 2);
            cha.onShowStateChanged = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index onShowStateChanged on a nil value");
        }
    }

    /// <summary>
    /// Sets childCachedTransform to a new dictionary. The reference is replaced, not merged, so
    /// later lookups go to the dictionary object obtained from slot 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_childCachedTransform(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            // The overload of CheckObject that takes a Type returns object, so the result is cast
            // to Dictionary<string, Transform>.
            Dictionary<string, Transform> value = (Dictionary<string, Transform>)ToLua.CheckObject(L, 2, typeof(Dictionary<string, Transform>));
            cha.childCachedTransform = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index childCachedTransform on a nil value");
        }
    }

    /// <summary>
    /// Stores a boolean from slot 2 in isDeadFloating.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_isDeadFloating(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            cha.isDeadFloating = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index isDeadFloating on a nil value");
        }
    }

    /// <summary>
    /// Sets clientDestroyType. The enum value comes back from CheckObject as an object and is
    /// unboxed by the cast to GlobalDefine.ObjDestroyType.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_clientDestroyType(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            GlobalDefine.ObjDestroyType value = (GlobalDefine.ObjDestroyType)ToLua.CheckObject(L, 2, typeof(GlobalDefine.ObjDestroyType));
            cha.clientDestroyType = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index clientDestroyType on a nil value");
        }
    }

    /// <summary>
    /// Stores a boolean in bIsInUse, using the same luaL_checkboolean read as the other flag
    /// setters.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_bIsInUse(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            cha.bIsInUse = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index bIsInUse on a nil value");
        }
    }

    /// <summary>
    /// Sets headInfoHodler. The typed check CheckObject&lt;UIHeadInfoHolder&gt; is applied to slot
    /// 2 before the reference is stored.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_headInfoHodler(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            UIHeadInfoHolder value = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 2);
            cha.headInfoHodler = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index headInfoHodler on a nil value");
        }
    }

    /// <summary>
    /// Sets ModelCommand from an object that is unboxed to ClientCha.ModelCommandType, following
    /// the same path as clientDestroyType.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_ModelCommand(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            ClientCha.ModelCommandType value = (ClientCha.ModelCommandType)ToLua.CheckObject(L, 2, typeof(ClientCha.ModelCommandType));
            cha.ModelCommand = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index ModelCommand on a nil value");
        }
    }

    /// <summary>
    /// Sets visibleListNode. Only the LinkedListNode&lt;ClientCha&gt; reference from slot 2 is
    /// handed over; this callback performs no list operation of its own.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_visibleListNode(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            LinkedListNode<ClientCha> value = (LinkedListNode<ClientCha>)ToLua.CheckObject(L, 2, typeof(LinkedListNode<ClientCha>));
            cha.visibleListNode = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index visibleListNode on a nil value");
        }
    }

    /// <summary>
    /// Sets currentInVisibleList by unboxing a VisibleListType from slot 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_currentInVisibleList(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            VisibleListType value = (VisibleListType)ToLua.CheckObject(L, 2, typeof(VisibleListType));
            cha.currentInVisibleList = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index currentInVisibleList on a nil value");
        }
    }

    /// <summary>
    /// Replaces the parameterless OnPlayerBeginQingGong callback with the Action from slot 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_OnPlayerBeginQingGong(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            Action value = (Action)ToLua.CheckDelegate<Action>(L, 2);
            cha.OnPlayerBeginQingGong = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index OnPlayerBeginQingGong on a nil value");
        }
    }

    /// <summary>
    /// Replaces OnPlayerBeginLastQingGong in the same way. Handlers registered earlier do not
    /// survive the assignment.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_OnPlayerBeginLastQingGong(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            Action value = (Action)ToLua.CheckDelegate<Action>(L, 2);
            cha.OnPlayerBeginLastQingGong = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index OnPlayerBeginLastQingGong on a nil value");
        }
    }

    /// <summary>
    /// Replaces OnPlayerQiongGongEnded with the Action read from slot 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_OnPlayerQiongGongEnded(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            Action value = (Action)ToLua.CheckDelegate<Action>(L, 2);
            cha.OnPlayerQiongGongEnded = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index OnPlayerQiongGongEnded on a nil value");
        }
    }

    /// <summary>
    /// Stores fRadius as a float narrowed from the Lua double.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_fRadius(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            cha.fRadius = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index fRadius on a nil value");
        }
    }

    /// <summary>
    /// Stores a boolean in bPlayer. It is independent of bMainPlayer, which has its own setter
    /// below.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_bPlayer(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            cha.bPlayer = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index bPlayer on a nil value");
        }
    }

    /// <summary>
    /// Sets Title_ from the string that CheckString reads at slot 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_Title_(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            string value = ToLua.CheckString(L, 2);
            cha.Title_ = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index Title_ on a nil value");
        }
    }

    /// <summary>
    /// Stores NameStyle by truncating the Lua number to int.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_NameStyle(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            cha.NameStyle = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index NameStyle on a nil value");
        }
    }

    /// <summary>
    /// Stores TitleStyle as an int. A Lua value of 3.0 becomes 3.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_TitleStyle(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            cha.TitleStyle = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index TitleStyle on a nil value");
        }
    }

    /// <summary>
    /// Stores PatrolDistance as a float.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_PatrolDistance(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            cha.PatrolDistance = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index PatrolDistance on a nil value");
        }
    }

    /// <summary>
    /// Stores SearchEnemDistance, narrowing the Lua double to float.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_SearchEnemDistance(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            cha.SearchEnemDistance = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index SearchEnemDistance on a nil value");
        }
    }

    /// <summary>
    /// Stores a boolean in FindingNextHeapMonster.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_FindingNextHeapMonster(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            cha.FindingNextHeapMonster = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index FindingNextHeapMonster on a nil value");
        }
    }

    /// <summary>
    /// Stores lastFindPathTime as a float. Large values lose fractional precision in the narrowing,
    /// because a float carries only about seven significant digits.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_lastFindPathTime(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            cha.lastFindPathTime = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index lastFindPathTime on a nil value");
        }
    }

    /// <summary>
    /// Stores a boolean in isAutoMining.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_isAutoMining(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            cha.isAutoMining = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index isAutoMining on a nil value");
        }
    }

    /// <summary>
    /// Copies the full Vector3 from slot 2 into lastMovePos.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_lastMovePos(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            Vector3 value = ToLua.ToVector3(L, 2);
            cha.lastMovePos = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index lastMovePos on a nil value");
        }
    }

    /// <summary>
    /// Copies the Vector3 from slot 2 into lastFace.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_lastFace(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            Vector3 value = ToLua.ToVector3(L, 2);
            cha.lastFace = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index lastFace on a nil value");
        }
    }

    /// <summary>
    /// Copies the Vector3 from slot 2 into lastSendDirection.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_lastSendDirection(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            Vector3 value = ToLua.ToVector3(L, 2);
            cha.lastSendDirection = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index lastSendDirection on a nil value");
        }
    }

    /// <summary>
    /// Stores a boolean in bMainPlayer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_bMainPlayer(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            cha.bMainPlayer = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index bMainPlayer on a nil value");
        }
    }

    /// <summary>
    /// Stores a boolean in IsMoving.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_IsMoving(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            ClientCha cha = (ClientCha)target;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            cha.IsMoving = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index IsMoving on a nil value");
        }
    }

    /// <summary>
    /// Writes the static ClientCha.CurLine, so the value applies to every ClientCha rather than to
    /// one instance. Slot 1 is never read, but the value is still taken from slot 2, matching the
    /// layout of the instance setters.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_CurLine(IntPtr L)
    {
        try
        {
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            ClientCha.CurLine = value;
            return 0;
        }
        catch (Exception e)
        {
            // With no target object, the catch uses the single-exception form of toluaL_exception,
            // which takes neither a target nor a member message.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Writes the static ClientCha.CurLineUniqueID as a truncated int. A Lua value of 12.6 is
    /// stored as 12.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_CurLineUniqueID(IntPtr L)
    {
        try
        {
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            ClientCha.CurLineUniqueID = value;
            return 0;
        }
        catch (Exception e)
        {
            // As with CurLine, there is no target to report, so the error carries only the
            // exception.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Writes the static ClientCha.LineMax, which is shared by all instances and is separate from
    /// the per-instance lineMax_mainPlayer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_LineMax(IntPtr L)
    {
        try
        {
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            ClientCha.LineMax = value;
            return 0;
        }
        catch (Exception e)
        {
            // Reports any exception without target or message, as the other static setters do.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
