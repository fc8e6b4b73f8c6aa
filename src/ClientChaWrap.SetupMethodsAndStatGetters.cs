public partial class ClientChaWrap
{
    /// <summary>
    /// Lua calls this as a method, so stack slot 1 holds the ClientCha receiver and any real
    /// arguments follow it. Each body here catches every exception and returns through the error
    /// helper. This keeps a .NET exception from unwinding through the Lua C call that invoked this
    /// callback.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int AIChooseSkill(System.IntPtr L)
    {
        try
        {
            // Exactly one stack value, the receiver, is accepted. Calling it with an extra
            // argument fails here, before any character code runs.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            // CheckObject raises a Lua error unless slot 1 holds a ClientCha, so the explicit cast
            // that follows cannot fail.
            ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
            ModelMethodGroup o = obj.AIChooseSkill();
            // The ModelMethodGroup result is pushed as a userdata object, so Lua gets a handle to
            // the same C# instance that AIChooseSkill returned.
            LuaInterface.ToLua.PushObject(L, o);
            // A Lua C function returns the number of results it pushed. Here that is one, the
            // chosen skill group.
            return 1;
        }
        catch (System.Exception e)
        {
            // The exception becomes a Lua error raised on L. The int return only satisfies the
            // callback signature.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int InitScnOK(System.IntPtr L)
    {
        try
        {
            // InitScnOK takes nothing beyond the receiver, so any argument passed from Lua is
            // rejected by the count check rather than ignored.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
            obj.InitScnOK();
            // Zero results, so the Lua caller receives no value from this call.
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Lua calls this as cha:SetChaWayPoints(list, flag). The list and the flag are checked
    /// separately, in stack order, before the character method is called.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetChaWayPoints(System.IntPtr L)
    {
        try
        {
            // The count is three because the receiver occupies slot 1, ahead of the list in slot 2
            // and the flag in slot 3.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
            // Slot 2 is checked against the exact type List<Vector3>. Lua must therefore pass an
            // object of that C# list type, and the list reaches SetChaWayPoints as the same
            // reference.
            System.Collections.Generic.List<UnityEngine.Vector3> arg0 = (System.Collections.Generic.List<UnityEngine.Vector3>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
            // luaL_checkboolean raises a Lua error when slot 3 is not a boolean. A number such as
            // 1 or 0 is not accepted in its place.
            bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            // Both checks run before this call, so SetChaWayPoints is never entered with a
            // mistyped argument.
            obj.SetChaWayPoints(arg0, arg1);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetChaMoveEndPoint(System.IntPtr L)
    {
        try
        {
            // Two values: the receiver and the end point.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
            // ToVector3 is a To conversion, not a Check call, so slot 2 gets no explicit type
            // check before it is converted into a Vector3.
            UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
            obj.SetChaMoveEndPoint(arg0);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int InitAtb(System.IntPtr L)
    {
        try
        {
            // InitAtb follows the same one-slot pattern: only the receiver, no result pushed back.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
            obj.InitAtb();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetChaAtb(System.IntPtr L)
    {
        try
        {
            // Two slots: the receiver and the attribute index.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
            // luaL_checknumber yields a double, and the cast truncates toward zero. Passing 3.7
            // from Lua reads attribute 3, and -2.5 becomes -2. A non-number raises a Lua error
            // instead.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            int o = obj.GetChaAtb(arg0);
            // The attribute value goes back as a Lua integer, and the 1 below reports that single
            // result.
            LuaInterface.LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int ResetAtbs(System.IntPtr L)
    {
        try
        {
            // ResetAtbs takes the receiver plus one array argument.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
            // CheckNumberArray reads slot 2 as an int array and raises a Lua error when that slot
            // cannot be read as one. The resulting array is what ResetAtbs receives.
            int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
            obj.ResetAtbs(arg0);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetAutoFightRange(System.IntPtr L)
    {
        try
        {
            // No arguments beyond the receiver. The range comes back as one Lua integer.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
            int o = obj.GetAutoFightRange();
            LuaInterface.LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int IsQingGongState(System.IntPtr L)
    {
        try
        {
            // Only the receiver is read, and the result is pushed as a Lua boolean.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
            bool o = obj.IsQingGongState();
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int IsAICharacter(System.IntPtr L)
    {
        try
        {
            // Two slots: the receiver and the AI character value to test.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
            // The enum argument is checked as a ChaAICharacter object, so Lua has to pass the enum
            // value as exposed to Lua. A bare number is not converted here.
            GlobalDefine.ChaAICharacter arg0 = (GlobalDefine.ChaAICharacter)LuaInterface.ToLua.CheckObject(L, 2, typeof(GlobalDefine.ChaAICharacter));
            bool o = obj.IsAICharacter(arg0);
            // The test result becomes a Lua boolean, giving Lua a plain true or false.
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetEquipVisualData(System.IntPtr L)
    {
        try
        {
            // The receiver plus the visual-data array.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
            // The same int-array check as ResetAtbs. Slot 2 must be readable as numbers, or a Lua
            // error is raised before SetEquipVisualData runs.
            int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
            obj.SetEquipVisualData(arg0);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetEquipVisual(System.IntPtr L)
    {
        try
        {
            // lua_gettop counts every value on the stack, receiver included. That count alone
            // picks which overload of SetEquipVisual gets called. The real argument count is
            // therefore the stack count minus one.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // Count 2 is the receiver plus the equipment array, so the single-argument overload is
            // used. For example, cha:SetEquipVisual(ids) gives a count of 2 and reaches this
            // branch.
            if (count == 2)
            {
                ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
                int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
                bool o = obj.SetEquipVisual(arg0);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 3)
            {
                // Each branch repeats the receiver and array checks rather than sharing them. The
                // branches differ only in how many trailing slots they read.
                ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
                int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
                // Slot 3 must be convertible to the LoadMainBoneFinish delegate. For example,
                // cha:SetEquipVisual(ids, cb) gives a count of 3, and cb is wrapped here.
                ModelVisualManager.LoadMainBoneFinish arg1 = (ModelVisualManager.LoadMainBoneFinish)LuaInterface.ToLua.CheckDelegate<ModelVisualManager.LoadMainBoneFinish>(L, 3);
                bool o = obj.SetEquipVisual(arg0, arg1);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 4)
            {
                ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
                int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
                ModelVisualManager.LoadMainBoneFinish arg1 = (ModelVisualManager.LoadMainBoneFinish)LuaInterface.ToLua.CheckDelegate<ModelVisualManager.LoadMainBoneFinish>(L, 3);
                // ToVarObject reads slot 4 without a type check, so any Lua value is handed to
                // SetEquipVisual as the untyped third argument.
                object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
                bool o = obj.SetEquipVisual(arg0, arg1, arg2);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 5)
            {
                ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
                int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
                ModelVisualManager.LoadMainBoneFinish arg1 = (ModelVisualManager.LoadMainBoneFinish)LuaInterface.ToLua.CheckDelegate<ModelVisualManager.LoadMainBoneFinish>(L, 3);
                object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
                // Count 5 adds a second untyped value from slot 5. As with slot 4, no type is
                // enforced, so SetEquipVisual must cope with whatever arrives.
                object arg3 = LuaInterface.ToLua.ToVarObject(L, 5);
                bool o = obj.SetEquipVisual(arg0, arg1, arg2, arg3);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 6)
            {
                ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
                int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
                ModelVisualManager.LoadMainBoneFinish arg1 = (ModelVisualManager.LoadMainBoneFinish)LuaInterface.ToLua.CheckDelegate<ModelVisualManager.LoadMainBoneFinish>(L, 3);
                object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
                object arg3 = LuaInterface.ToLua.ToVarObject(L, 5);
                // Count 6 is the largest form: receiver, array, callback and three untyped values
                // from slots 4 to 6.
                object arg4 = LuaInterface.ToLua.ToVarObject(L, 6);
                bool o = obj.SetEquipVisual(arg0, arg1, arg2, arg3, arg4);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            // This is reached only when the count is below 2 or above 6. A bare
            // cha:SetEquipVisual() gives a count of 1, and seven or more values also land here.
            // Either way the call raises a Lua error naming the method.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCha.SetEquipVisual");
        }
        catch (System.Exception e)
        {
            // This also catches failures from the per-branch checks, such as a non-array in slot
            // 2, and turns them into Lua errors.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int InitVisualManager(System.IntPtr L)
    {
        try
        {
            // Two slots: the receiver and the GameObject to initialise the visual manager with.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
            // Slot 2 is checked against UnityEngine.GameObject, so another Unity object type, such
            // as a Transform, is rejected with a Lua error.
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            bool o = obj.InitVisualManager(arg0);
            // InitVisualManager's success flag is handed back to Lua unchanged as a boolean.
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int InitObjAttr(System.IntPtr L)
    {
        try
        {
            // The receiver only. InitObjAttr reports its outcome as a boolean that Lua can test.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
            bool o = obj.InitObjAttr();
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int InitChaRoleModel(System.IntPtr L)
    {
        try
        {
            // Same shape as InitObjAttr: no extra arguments and one boolean result for the
            // role-model setup.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ClientCha obj = (ClientCha)LuaInterface.ToLua.CheckObject<ClientCha>(L, 1);
            bool o = obj.InitChaRoleModel();
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Field getters follow a different pattern from the methods above. They have no argument-count
    /// check, and the receiver is fetched with ToObject, which does not verify its type.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_clientChaType(System.IntPtr L)
    {
        // o is declared outside the try block so the catch handler can still see what slot 1 held
        // when the failure happened.
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            // If slot 1 holds some other object, this cast throws. If slot 1 is nil, o is null and
            // reading the field throws instead. Both cases are caught below.
            ClientCha obj = (ClientCha)o;
            GlobalDefine.ClientChaType ret = obj.clientChaType;
            // The enum value is pushed through the general Push overload rather than as a raw
            // integer.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Passing o lets the helper report the "attempt to index" message when the receiver
            // was nil, rather than surfacing a bare null-reference exception.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index clientChaType on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_clientChaRelationType(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // The relation type is a plain int on ClientCha, so it is pushed as a Lua integer
            // rather than as an enum like clientChaType.
            int ret = obj.clientChaRelationType;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index clientChaRelationType on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_controller(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // PushSealed is used for the CharacterController, so Lua receives a userdata wrapping
            // that component.
            UnityEngine.CharacterController ret = obj.controller;
            LuaInterface.ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index controller on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_chaSpeed(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // The float speed is widened to a double when pushed, so Lua sees an ordinary number,
            // for example 3.5f as 3.5.
            float ret = obj.chaSpeed;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index chaSpeed on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_chaRotationVel(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // Rotation velocity follows the same float-to-number path as chaSpeed.
            float ret = obj.chaRotationVel;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index chaRotationVel on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_maxHitPoint(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // The maximum and current point pairs (hit, mana, rage, PZ) are exposed as separate
            // getters. Lua must read both values of a pair to form a ratio such as 50 of 200.
            float ret = obj.maxHitPoint;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxHitPoint on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_hitPoint(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // Current hit points, pushed as a Lua number. Read alongside maxHitPoint, for example,
            // a value of 50 out of 200 gives a quarter of full health.
            float ret = obj.hitPoint;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hitPoint on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_maxManaPoint(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // Maximum mana, read directly from the field at the time of the call. Nothing is
            // cached on the Lua side.
            float ret = obj.maxManaPoint;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxManaPoint on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_manaPoint(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // Current mana, pushed as a Lua number.
            float ret = obj.manaPoint;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index manaPoint on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_maxRagePoint(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // Maximum rage, pushed as a Lua number.
            float ret = obj.maxRagePoint;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxRagePoint on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_ragePoint(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // Current rage, read and pushed the same way as the other point values.
            float ret = obj.ragePoint;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ragePoint on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_maxPZPoint(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // PZ points use the same float-to-number conversion as the other point pairs.
            float ret = obj.maxPZPoint;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxPZPoint on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_pzPoint(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // Current PZ points, pushed as a Lua number.
            float ret = obj.pzPoint;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pzPoint on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_chaLevel(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // The level is an int, so it is pushed as an integer rather than a floating number.
            int ret = obj.chaLevel;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index chaLevel on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_vipLevel(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // vipLevel is also an int, pushed as a Lua integer like chaLevel.
            int ret = obj.vipLevel;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index vipLevel on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_RadomActionTime(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // Both RadomActionTime and RadomCoolDown are floats read straight from the instance.
            // Their values are whatever ClientCha holds at the moment of the call.
            float ret = obj.RadomActionTime;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RadomActionTime on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_RadomCoolDown(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // RadomCoolDown follows the same float-to-number path as RadomActionTime.
            float ret = obj.RadomCoolDown;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RadomCoolDown on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_atbSin(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // atbSin is an int field, pushed as a Lua integer.
            int ret = obj.atbSin;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index atbSin on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_stateBeforeInit(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // The role state is an enum, so, like clientChaType, it goes through the general Push
            // overload.
            GlobalDefine.RoleState ret = obj.stateBeforeInit;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stateBeforeInit on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_stateTimeBeforeInit(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // A float read directly from the field and pushed as a Lua number.
            float ret = obj.stateTimeBeforeInit;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stateTimeBeforeInit on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_LastStopRunTime(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // LastStopRunTime is pushed as a Lua number with no conversion beyond float-to-double
            // widening.
            float ret = obj.LastStopRunTime;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LastStopRunTime on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_chaStateFlagManager(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            ChaStateFlagManager ret = obj.chaStateFlagManager;
            // The state-flag manager is pushed as an object reference. Lua code that keeps it
            // works on the same manager that the character holds.
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index chaStateFlagManager on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_defPoint(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // Defence points are a float and are pushed as a Lua number.
            float ret = obj.defPoint;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index defPoint on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_chaRotation(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            UnityEngine.Quaternion ret = obj.chaRotation;
            // The Quaternion goes through the general Push overload, so Lua receives the rotation
            // as a value rather than a handle to the field.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index chaRotation on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_isClickNpc(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // The flag is pushed as a Lua boolean.
            bool ret = obj.isClickNpc;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isClickNpc on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_standbyAnimation(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            string ret = obj.standbyAnimation;
            // standbyAnimation is pushed as a Lua string.
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index standbyAnimation on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_targetObjID(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // Both target IDs are ints and are pushed as Lua integers.
            int ret = obj.targetObjID;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index targetObjID on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_targetNpcID(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // targetNpcID is pushed as a Lua integer, the same way as targetObjID.
            int ret = obj.targetNpcID;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index targetNpcID on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_targetNPC(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            ClientCha ret = obj.targetNPC;
            // targetNPC is itself a ClientCha and is pushed through the general Push overload, so
            // Lua can call these same wrapped members on it.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index targetNPC on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_chaDefBreaked(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // chaDefBreaked is pushed as a Lua boolean.
            bool ret = obj.chaDefBreaked;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index chaDefBreaked on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_enableForceMove(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // enableForceMove is pushed as a Lua boolean.
            bool ret = obj.enableForceMove;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enableForceMove on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_isCreateDead(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ClientCha obj = (ClientCha)o;
            // isCreateDead follows the same boolean getter pattern. If slot 1 is nil or not a
            // ClientCha, the failure is reported by the catch below.
            bool ret = obj.isCreateDead;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isCreateDead on a nil value");
        }
    }
}
