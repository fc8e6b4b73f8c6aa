/*
 * Bridges C# UI code to a Lua-side newbie guide system. UI logic registers under an integer
 * function type; it is wrapped in NewbieGuideLogicForLua and handed to the Lua functionGroupType
 * table. Trigger, start and stop calls are forwarded to NewbieGuideManager functions in Lua, along
 * with lazily fetched Lua tables. Completed guide group ids are kept in a '&'-separated preference
 * string, which is parsed once into a cached list.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class NewBieGuideManager : Singleton<NewBieGuideManager>
{
    /// <summary>
    /// Function type ids used as registration keys and as the guideGroup argument of click
    /// triggers, as StoryGuideLogic does.
    /// </summary>
    public static int JoyStick = 1;
    public static int NewBieSkillBarLogic = 2;
    public static int StoryGuideLogic = 3;
    public static int SkillBarLogic = 4;
    public static int MenuBarLogic = 5;
    public static int PlayerFrameLogic = 6;
    public static int SkillUILogic = 7;
    public static int ForgeLogic = 8;
    public static int NineTripod = 9;
    public static int Mount = 10;
    public static int AchievementTabButtons = 12;
    public static int AchievementTitle = 13;
    public static int SignIn = 14;
    public static int FunctionOpen = 15;
    public static int MainUIUpButtons = 16;
    public static int Revival = 17;
    public static int TopBar = 18;
    public static int EmptyArea = 19;
    public static int RewardTabs = 20;
    public static int RewardLevelUI = 21;
    public static int StoryGuideDialog = 22;
    public static int EquipCopyBtn = 40;
    
    /// <summary>
    /// Registered wrappers keyed by function type id, with at most one live entry per id.
    /// </summary>
    public Dictionary<int, NewbieGuideLogicForLua> csGuideLogic = new Dictionary<int, NewbieGuideLogicForLua>();
    
    private LuaTable _functionGroupTypeTable;
    private LuaTable _newBieGuideManagerTable;
    /// <summary>
    /// Invoked from the bHasGuideLogic setter each time the flag is set to false.
    /// </summary>
    public System.Action OnGuideLogicComplete;
    /// <summary>
    /// Backing field; writing it directly skips the OnGuideLogicComplete callback.
    /// </summary>
    public bool _bHasGuideLogic;
    
    /// <summary>
    /// Cached parse of PlayerPreferenceData.GuideFlag. It stays null until HasGuided or
    /// SetHasGuided first runs.
    /// </summary>
    private List<int> allGuidedInfo;
    
    public bool bHasGuideLogic                      // 逻辑组是否有数据
    {
        get
        {
            return _bHasGuideLogic;

        }
        set
        {
            // The callback fires on every assignment of false, not only on a change from true, so
            // setting false twice calls it twice.
            _bHasGuideLogic = value;

            if (OnGuideLogicComplete != null && !_bHasGuideLogic)
            {
                OnGuideLogicComplete();
            }
        }
    }
    
    public LuaTable FunctionGroupTypeTable
    {
        get
        {
            // Fetched once and cached. If LuaManager is absent or the lookup fails, null is
            // returned and the lookup is tried again on the next access.
            if (_functionGroupTypeTable == null && LuaManager.GetInstance() != null)
            {
                _functionGroupTypeTable = LuaManager.GetInstance().GetLuaTable("functionGroupType");
                if (_functionGroupTypeTable == null)
                {
                    DebugLogger.LogError("can't get functionGroupType");
                }
            }

            return _functionGroupTypeTable;
        }
    }
    
    public LuaTable NewBieGuideManagerTable
    {
        get
        {
            // Same lazy caching as FunctionGroupTypeTable, applied to the NewbieGuideManager Lua
            // table.
            if (_newBieGuideManagerTable == null && LuaManager.GetInstance() != null)
            {
                _newBieGuideManagerTable = LuaManager.GetInstance().GetLuaTable("NewbieGuideManager");
                if (_newBieGuideManagerTable == null)
                {
                    DebugLogger.LogError("can't get newbieGuideManager LuaTable");
                }
            }

            return _newBieGuideManagerTable;
        }
    }
    
    public void RegisterFunctionType(int typeId, INewBieGuide functionLogic)
    {
        // A second registration for an id that already has a live wrapper is rejected with an
        // error and leaves the first in place.
        if (csGuideLogic.ContainsKey(typeId) && csGuideLogic[typeId] != null)
        {
            DebugLogger.LogError("already register guide logic handler type is " + typeId);
            return;
        }
        // Lua receives the wrapper, not the caller's object, so unregistering can cut Lua off by
        // clearing the wrapper's handler.
        NewbieGuideLogicForLua logic = new NewbieGuideLogicForLua(typeId, functionLogic);
        csGuideLogic.Add(typeId, logic);
        LuaManager.GetInstance().CallFunction("functionGroupType.RegisterFunctionGroup", new object[]
        {
            FunctionGroupTypeTable,
            typeId,
            logic        // lua function table
        });
    }

    public void UnRegisterFunctionType(int typeId)
    {
        // An unknown id, an id mapped to null, or a missing LuaManager makes this a no-op.
        if (csGuideLogic.ContainsKey(typeId) && csGuideLogic[typeId] != null && LuaManager.GetInstance() != null)
        {
            // Unregistering calls the same Lua registration function with null logic, which
            // replaces the entry for typeId.
            LuaManager.GetInstance().CallFunction("functionGroupType.RegisterFunctionGroup", new object[]
            {
                FunctionGroupTypeTable,
                typeId,
                null
            });
            // After this, any reference Lua still holds returns null from GetGuideObj instead of
            // reaching the unregistered object.
            csGuideLogic[typeId].handler = null;

            csGuideLogic.Remove(typeId);
        }
    }

    public void ClickEvent_Trigger(int guideGroup, int guideType)
    {
        LuaManager.GetInstance().CallFunction("NewbieGuideManager.ClickEvent_Trigger", guideGroup, guideType);
    }

    public void OnBlackScreenEnded_Trigger()
    {
        LuaManager.GetInstance().CallFunction("NewbieGuideManager.OnBlackScreenEnded_Trigger");
    }

    public void OnCutSceneFinish_Trigger()
    {
        LuaManager.GetInstance().CallFunction("NewbieGuideManager.OnCutSceneFinish_Trigger");
    }
    
    public void HandleClick(GameObject clickedObj)
    {
        // Clicks are forwarded only while the C# flag says a guide logic is active; Lua is not
        // asked.
        if (LuaManager.GetInstance() != null && bHasGuideLogic)
        {
            LuaManager.GetInstance().CallFunction("NewbieGuideManager.HandleClick", clickedObj);
        }
    }
    
    public void StartGuideGroup(int groupId)
    {
        LuaManager.GetInstance().CallFunction("NewbieGuideManager.StartGuideGroup", NewBieGuideManagerTable, groupId);

    }

    public void StopGuideGroup()
    {
        LuaManager.GetInstance().CallFunction("NewbieGuideManager.StopCurrentGuideGroup", new object[]
        {
            NewBieGuideManagerTable
        });
    }

    /// <summary>
    /// startIndex is the step to resume from; the handlers pass their current step plus one.
    /// </summary>
    public void CheckIsOkAndStartGuide(int startIndex)
    {
        LuaManager.GetInstance().CallFunction("NewbieGuideManager.CheckIsOkAndStartGuideWithIndex", NewBieGuideManagerTable, startIndex);
    }
    
    public bool HasGuideLogic()
    {
        object[] ret = LuaManager.GetInstance().CallFunction("NewbieGuideManager.HasGuideLogic", new object[]
        {
         NewBieGuideManagerTable,
        });
		
        // The first Lua return value is cast to bool. A null or empty result means false.
        if (ret != null && ret.Length > 0)
        {
            return (bool)ret[0];
        }

        return false;
    }

    public bool HasGuided(int groupId)
    {
        // On first use, GuideFlag is split on '&' and each part that parses as an int is cached;
        // empty parts and non-numbers are skipped. Example: "3&&7&x" caches 3 and 7.
        if (allGuidedInfo == null)
        {
            allGuidedInfo = new List<int>();
            string info = PlayerPreferenceData.GuideFlag;
            if (info.Length > 0)
            {
                string[] array = info.Split('&');
                for (int i = 0; i < array.Length; i++)
                {
                    int result = 0;
                    if (int.TryParse(array[i], out result))
                    {
                        allGuidedInfo.Add(result);
                    }
                }
            }
        }
        return allGuidedInfo.Contains(groupId);
    }
    public void SetHasGuided(int groupId)
    {
        // The stored string is read up front because the append below builds on it, while the
        // cache fill repeats the parse in HasGuided.
        string info = PlayerPreferenceData.GuideFlag;
        if (allGuidedInfo == null)
        {
            allGuidedInfo = new List<int>();
            if (info.Length > 0)
            {
                string[] array = info.Split('&');
                for (int i = 0; i < array.Length; i++)
                {
                    int result = 0;
                    if (int.TryParse(array[i], out result))
                    {
                        allGuidedInfo.Add(result);
                    }
                }
            }
        }
        // An id already in the cache leaves the stored string unchanged.
        if (allGuidedInfo.Contains(groupId))
        {
            return;
        }
        allGuidedInfo.Add(groupId);
        // A separator is added only when the string does not already end with one. Example: "3&7"
        // plus 9 becomes "3&7&9"; an empty string becomes "&9", whose empty first part the parser
        // skips.
        if (info.EndsWith("&"))
        {
            info += groupId;
        }
        else
        {
            info += "&" + groupId;
        }
        // Writing back persists the new id; the cache was already updated above.
        PlayerPreferenceData.GuideFlag = info;
    }
}
