// The Lua host and bridge: the game's Lua state as LuaManager builds it in the booted world (LuaBinder's bindings,
// Main.lua); calls both ways, then a Lua error inside a call, an absent function, and a delegate made from Lua.
using LuaInterface;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class LuaTests
{
    static LuaManager Lua()
    {
        World.Enter();
        return LuaManager.GetInstance();
    }

    /// <summary>
    /// This reads the height of the Lua stack. The tests expect 0 after failing or absent calls,
    /// which shows that nothing pushed during the call is left behind.
    /// </summary>
    static int Top() { return LuaDLL.lua_gettop(LuaState.Get(System.IntPtr.Zero).L); }

    [Fact]
    public void ScriptCallsBoundMembersAndAnswersTheCallShapeTheGameUses()
    {
        LuaManager lua = Lua();
        // The script multiplies the two arguments' sum by the bound RunningScene, so 2 and 3 give
        // (2 + 3) * 15 = 75 in the booted world. It reads args[0] and args[1], so the arguments
        // reach Lua indexed from 0.
        lua.DoString("function T_Behavior(module, tbl, func, args) return module .. '.' .. func .. ':' .. (args[0] + args[1]) * GameManager.gameManager.RunningScene end");
        // Arguments are the name of the Lua function, then module, table and function name, then
        // the call's own values. The single string in the result shows that what the script
        // returns comes back as an object array.
        object[] r = lua.CallLuaFunctionScript("T_Behavior", "Bag", null, "Count", 2, 3);
        Assert.Equal(new object[] { "Bag.Count:75" }, r);
    }

    [Fact]
    public void ErrorInsideACallReachesTheCallerAndTheStateGoesOn()
    {
        LuaManager lua = Lua();
        // Passed true, the function raises its own error. Passed false, it calls a bound member
        // with a string where a number is checked.
        lua.DoString("function T_Fail(x) if x then error('boom') end GameManager.gameManager:OnChangeScene('no number') end");
        LuaException e = Assert.Throws<LuaException>(() => lua.CallFunction("T_Fail", new object[] { true }));
        Assert.Contains("T_Fail", e.Message);
        Assert.Contains("boom", e.Message);
        e = Assert.Throws<LuaException>(() => lua.CallFunction("T_Fail", new object[] { false }));
        // With the colon call the instance is argument #1, so the bad string is reported as #2.
        Assert.Contains("bad argument #2 (number expected, got string)", e.Message);
        Assert.Equal(0, Top());
        // The state still runs scripts after both errors, and the scene number is unchanged at 15,
        // so the rejected call changed nothing.
        Assert.Equal(15L, lua.DoString<long>("return GameManager.gameManager.RunningScene"));
    }

    [Fact]
    public void AbsentFunctionIsLoggedAndAnswersNothing()
    {
        LuaManager lua = Lua();
        var logs = new List<string>();
        // The listener collects only the message text. It is removed in finally, so later tests in
        // the collection are not recorded even if an assertion here fails.
        Application.LogCallback log = (text, stack, type) => logs.Add(text);
        Application.logMessageReceived += log;
        try
        {
            Assert.Null(lua.CallLuaFunctionScript("T_Absent", "Bag", null, "Count"));
            // A missing module yields 0, not null, and the log names the module and member
            // together.
            Assert.Equal(0f, lua.OnInitUnevenContent("T_NoModule", "Item", null, 1));
        }
        finally { Application.logMessageReceived -= log; }
        Assert.Equal(new[] { "Lua function T_Absent not exists", "Lua function T_NoModule.OnInitUnevenContent not exists" }, logs);
        Assert.Equal(0, Top());
    }

    [Fact]
    public void LuaFunctionSetOnABoundCallbackRunsWhenCSharpInvokesIt()
    {
        LuaManager lua = Lua();
        UIButtonEx button = new GameObject("T_Button").AddComponent<UIButtonEx>();
        // T_Pressed starts as 'unset', so a true read back later can only come from the Lua
        // function the delegate runs.
        lua.DoString("function T_Hook(b) b.OnPressDelegateFun = function(pressed) T_Pressed = pressed end end T_Pressed = 'unset'");
        lua.CallFunction("T_Hook", new object[] { button });
        // Invoking the field from C# runs the Lua function stored in it by T_Hook.
        button.OnPressDelegateFun(true);
        Assert.Equal(true, lua.DoString<object>("return T_Pressed"));
        // The button is destroyed so the shared world does not keep the object for later tests.
        UnityEngine.Object.Destroy(button.gameObject);
    }
}
