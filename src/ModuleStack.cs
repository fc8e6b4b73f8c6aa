/*
 * Keeps a stack of open UI screens so that closing one brings back whatever lay beneath it.
 * PushModule records each opened screen and, unless the new screen has needBottom set, hides the
 * current top chain first. PopModule and PopModuleByUIPathData remove the top, then PopModuleLogic
 * reopens the new top through its Lua function, by reactivating its GameObject, or through
 * UIManager.ShowUI. Entries with needBottom set form chains that keep the entry below them shown,
 * so hiding, restoring and clearing all walk down until the first entry without the flag. Pushes,
 * pops, peeks and clears all rewrite cachedPopModule.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// One stack entry. It holds the screen's path and an optional Lua function name used to reopen it.
/// needBottom keeps the entry beneath visible while this one is on top. When needDes is false, the
/// screen is hidden and later reactivated instead of being closed and rebuilt.
/// </summary>
public class ModuleStackData
{
    public UIPathData uiPath;
    public string luaFunction;
    public bool needBottom;
    public bool needDes;

    public ModuleStackData(UIPathData _uiPath, string _func = "", bool _needBottom = false, bool _needDes = true)
    {
        uiPath = _uiPath;
        luaFunction = _func;
        needBottom = _needBottom;
        needDes = _needDes;
    }
}

public class ModuleStack
{
    /// <summary>
    /// Holds the entry most recently pushed, popped, peeked or cleared, and PeekModule sets it to
    /// null on an empty stack. Readers therefore see whichever of those calls ran last.
    /// </summary>
    public ModuleStackData cachedPopModule;

    Stack<ModuleStackData> moduleStack_ = new Stack<ModuleStackData>();

    public ModuleStack()
    {
    }

    public void PushModule(UIPathData _uiPath, string _func = "", bool _needBottom = false, bool _needDes = true)
    {
        ModuleStackData stackData = new ModuleStackData(_uiPath, _func, _needBottom, _needDes);
        DebugLogger.Log("PushModule( string module )PushModule( string module ) " + stackData);

        if (stackData == null)
        {
            return;
        }

        //检查栈顶UI，一样的直接修改下就行了
        if (moduleStack_.Count > 0 && moduleStack_.Peek().uiPath == stackData.uiPath)
        {
            // An empty function name keeps the stored one, so pushing the same screen again
            // without a function does not wipe its reopen callback. The two flags are overwritten
            // every time.
            if (stackData.luaFunction != string.Empty)
            {
                moduleStack_.Peek().luaFunction = stackData.luaFunction;
            }

            moduleStack_.Peek().needBottom = stackData.needBottom;
            moduleStack_.Peek().needDes = stackData.needDes;
        }
        else
        {
            // Only a needBottom screen may sit over the current top while that top stays shown.
            // Any other push first hides the current top chain through CloseBottomModules(0).
            if (moduleStack_.Count > 0 && !stackData.needBottom)
            {
                CloseBottomModules(0);
            }
            //暂时目前只能在这里缓存数据，不然LUA的回调就乱了，如果UI关闭时，要执行Lua函数，就会无法确定执行的函数是仍，除非写两个缓存，改动就比较大了
            cachedPopModule = stackData;
            moduleStack_.Push(stackData);
        }
    }

    public ModuleStackData PopModule(bool bShowNext = true)
    {
        if (moduleStack_.Count == 0)
        {
            return null;
        }
        DebugLogger.Log("PopModule(bool bShowNext=true)");
        // The pop happens before PopModuleLogic, so the helper restores the entry that is now on
        // top, not the one removed.
        ModuleStackData moduleData = moduleStack_.Pop();
        cachedPopModule = moduleData;
        return PopModuleLogic(bShowNext);
    }

    public ModuleStackData PopModuleByUIPathData(UIPathData _path, bool bShowNext = true)
    {
        ModuleStackData moduleData = PeekModule();
        ModuleStackData moduleData2 = null;
        // Pops only when the given path is on top, but the restore below runs either way, so a
        // path that does not match still shows the current top again.
        if (moduleData != null && moduleData.uiPath == _path)
        {
            moduleData2 = moduleStack_.Pop();
            cachedPopModule = moduleData2;
        }

        return PopModuleLogic(bShowNext);
    }

    /// <summary>
    /// Reopens the current top entry and returns it, or returns null when the stack is empty or
    /// bShowNext is false. An entry with needDes and a Lua function is reopened by calling that
    /// function. With needDes false, the function is called only if no GameObject exists; otherwise
    /// the object is reactivated, its event masks are pushed again, and its cached copy is
    /// released. Any other entry is opened by ShowUI from its path.
    /// </summary>
    private ModuleStackData PopModuleLogic(bool bShowNext = true)
    {
        ModuleStackData curModuleData = null;
        if (moduleStack_.Count > 0 && bShowNext)
        {
            curModuleData = moduleStack_.Peek();
            if (curModuleData.luaFunction != string.Empty && curModuleData.needDes)
            {
                LuaManager.GetInstance().CallFunction(curModuleData.luaFunction);
                //偷偷设置了PopLayer!!!
                if (UIManager.Instance().IsPopLayer(curModuleData.uiPath))
                {
                    // Pop-layer screens also reopen the top bar for their uiID and, where the path
                    // has a background, that background.
                    UIManager.ShowUI(UIInfo.TopBarUILogic, PopLayer.OpenTopbarHandler, curModuleData.uiPath.uiID);
                    if (UIManager.Instance().IsHaveBakcGround(curModuleData.uiPath))
                    {
						BackGroundLogic.Instance.SetBackground(15, "ditu", curModuleData.uiPath.uiID);
                    }
                }
            }
            else if (!curModuleData.needDes)
            {
                //先判断是不是还不存在，如果不存在那就执行
                if ((UIManager.Instance().GetUIGameObject(curModuleData.uiPath) == null) && (curModuleData.luaFunction != string.Empty))
                {
                    LuaManager.GetInstance().CallFunction(curModuleData.luaFunction);
                }
                else
                {
                    if (UIManager.Instance().GetUIGameObject(curModuleData.uiPath) != null)
                    {
                        // Reactivation pushes again the menu-pop and death event masks that
                        // CloseBottomModules popped when the screen was hidden, which keeps pushes
                        // and pops of each mask paired.
                        UIManager.Instance().GetUIGameObject(curModuleData.uiPath).SetActive(true);
                        if (UIManager.Instance().IsMenuPopLayer(curModuleData.uiPath))
                        {
                            UIManager.Instance().PushEventLayerMask(UIPathData.UIType.TYPE_MENUPOP);
                        }
                        if (UIManager.Instance().IsDeathLayer(curModuleData.uiPath))
                        {
                            UIManager.Instance().PushEventLayerMask(UIPathData.UIType.TYPE_DEATH);
                        }
                    }
                }
                if (UIManager.Instance().IsPopLayer(curModuleData.uiPath))
                {
                    UIManager.ShowUI(UIInfo.TopBarUILogic, PopLayer.OpenTopbarHandler, curModuleData.uiPath.uiID);
                    if (UIManager.Instance().IsHaveBakcGround(curModuleData.uiPath))
                    {
						BackGroundLogic.Instance.SetBackground(15, "ditu", curModuleData.uiPath.uiID);
                    }
                }
                if (moduleStack_.Count <= 0)
                {
                    return null;
                }
                UIManager.Instance().UnCacheUI(curModuleData.uiPath.name);
            }
            else
            {
                UIManager.ShowUI(curModuleData.uiPath);
            }
            //插入底层
            if (moduleStack_.Count > 0 && curModuleData.needBottom)
            {
                // ToArray lists entries top first, so index 0 is the entry just restored and the
                // loop walks down from index 1 using the same three restore rules. The walk ends
                // after the first entry without needBottom, which is itself still shown. Example:
                // A(needBottom) over B(needBottom) over C over D restores A, B and C but not D.
                ModuleStackData[] listModuleData = moduleStack_.ToArray();
                for (int i = 1; i < listModuleData.Length; i++)
                {
                    if (listModuleData[i].luaFunction != string.Empty && listModuleData[i].needDes)
                    {
                        LuaManager.GetInstance().CallFunction(listModuleData[i].luaFunction);
                        if (UIManager.Instance().IsPopLayer(listModuleData[i].uiPath))
                        {
                            UIManager.ShowUI(UIInfo.TopBarUILogic, PopLayer.OpenTopbarHandler, PopLayer.GetUIIDByUIPath(listModuleData[i].uiPath));
                            if (UIManager.Instance().IsHaveBakcGround(listModuleData[i].uiPath))
                            {
                                BackGroundLogic.Instance.SetBackground(15, "ditu", PopLayer.GetUIIDByUIPath(listModuleData[i].uiPath));
                            }
                        }
                    }
                    else if (!listModuleData[i].needDes)
                    {
                        if ((UIManager.Instance().GetUIGameObject(listModuleData[i].uiPath)) == null && listModuleData[i].luaFunction != string.Empty)
                        {
                            LuaManager.GetInstance().CallFunction(listModuleData[i].luaFunction);
                        }
                        else if (UIManager.Instance().GetUIGameObject(listModuleData[i].uiPath) != null)
                        {
                            UIManager.Instance().GetUIGameObject(listModuleData[i].uiPath).SetActive(true);
                            if (UIManager.Instance().IsMenuPopLayer(listModuleData[i].uiPath))
                            {
                                UIManager.Instance().PushEventLayerMask(UIPathData.UIType.TYPE_MENUPOP);
                            }
                            if (UIManager.Instance().IsDeathLayer(listModuleData[i].uiPath))
                            {
                                UIManager.Instance().PushEventLayerMask(UIPathData.UIType.TYPE_DEATH);
                            }
                        }
                        if (UIManager.Instance().IsPopLayer(listModuleData[i].uiPath))
                        {
                            UIManager.ShowUI(UIInfo.TopBarUILogic, PopLayer.OpenTopbarHandler, PopLayer.GetUIIDByUIPath(listModuleData[i].uiPath));
                            if (UIManager.Instance().IsHaveBakcGround(listModuleData[i].uiPath))
                            {
                                BackGroundLogic.Instance.SetBackground(15, "ditu", PopLayer.GetUIIDByUIPath(listModuleData[i].uiPath));
                            }
                        }
                        UIManager.Instance().UnCacheUI(listModuleData[i].uiPath.name);
                    }
                    else
                    {
                        UIManager.ShowUI(listModuleData[i].uiPath);
                    }
                    if (!listModuleData[i].needBottom)
                    {
                        break;
                    }
                }
            }
            // Recomputed after every restore so that PopLayer knows whether a popup is now
            // showing.
            PopLayer.isCanShowUIBase = !UIManager.Instance().IsPopUIShow();
        }
        return curModuleData;
    }

    /// <summary>
    /// Returns the top entry without removing it, or null when the stack is empty, and always
    /// stores that result in cachedPopModule.
    /// </summary>
    public ModuleStackData PeekModule()
    {
        cachedPopModule = null;
        if (moduleStack_.Count > 0)
        {
            cachedPopModule = moduleStack_.Peek();
        }
        return cachedPopModule;
    }

    /// <summary>
    /// Pops from the top, closing and uncaching each screen. Without bForceClear it stops after the
    /// first entry lacking needBottom, which ends the visible chain. Clear then drops the remaining
    /// entries without closing their UI. Example: A(needBottom) over B over C closes A and B and
    /// discards C unclosed.
    /// </summary>
    public void ClearModule(bool bForceClear = false)
    {
        while (moduleStack_.Count > 0)
        {
            cachedPopModule = moduleStack_.Pop();
            UIManager.CloseUI(cachedPopModule.uiPath);
            UIManager.Instance().UnCacheUI(cachedPopModule.uiPath.name);
            if (!bForceClear && !cachedPopModule.needBottom)
            {
                break;
            }
        }

        moduleStack_.Clear();
    }

    /// <summary>
    /// 根据传进去的index开始将下层的UI关闭。（当trigger事件发生时，会关闭前一个ui的后面所有UI，所以传index）。
    /// </summary>
    /// <param name="index"></param>
    public void CloseBottomModules(int index = 0, bool isDestroy = true)
    {
        if (moduleStack_.Count == 0)
        {
            return;
        }

        // ToArray orders entries top first, so index counts downward from the top of the stack.
        ModuleStackData[] dataStacks = moduleStack_.ToArray();
        //特定index = 0 判断为直接替换，对当前UI栈的最外层UI进行销毁
        for (int i = index; i < dataStacks.Length; i++)
        {
            isDestroy = dataStacks[i].needDes;
            // An entry is closed only when i equals index, index is above 0 and the entry above
            // lacks needBottom, because later iterations are reached only when the previous entry
            // had needBottom. Every other visited entry is hidden and its event masks popped.
            // Example: index 0 with A(needBottom) over B hides both A and B and closes nothing.
            if (isDestroy && i > 0 && !dataStacks[i - 1].needBottom)
            {
                UIManager.CloseUI(dataStacks[i].uiPath);
            }
            else
            {
                if (UIManager.Instance().GetUIGameObject(dataStacks[i].uiPath) != null)
                {
                    UIManager.Instance().GetUIGameObject(dataStacks[i].uiPath).SetActive(false);
                }
                if (UIManager.Instance().IsMenuPopLayer(dataStacks[i].uiPath))
                {
                    UIManager.Instance().PopEventLayerMask(UIPathData.UIType.TYPE_MENUPOP);
                }
                if (UIManager.Instance().IsDeathLayer(dataStacks[i].uiPath))
                {
                    UIManager.Instance().PopEventLayerMask(UIPathData.UIType.TYPE_DEATH);
                }
            }
            // The walk stops after the first entry without needBottom, because entries below it
            // were already hidden when that entry was pushed.
            if (!dataStacks[i].needBottom)
            {
                break;
            }
        }
    }

    /// <summary>
    /// Matches by screen name from the top down and returns the needBottom flag of the first match,
    /// or false when the name is absent.
    /// </summary>
    public bool GetBottomState(string uiPath)
    {
        ModuleStackData[] moduleStack = moduleStack_.ToArray();
        for (int i = 0; i < moduleStack.Length; i++)
        {
            if (null != moduleStack[i] && moduleStack[i].uiPath.name == uiPath)
            {
                return moduleStack[i].needBottom;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns true when the named screen, looked up in UIPathData.m_DicUIName, is not on the
    /// stack. Otherwise it scans from the top and returns false at the first entry with needDes
    /// false or needBottom true. On reaching the named screen first, it returns false if the
    /// screen's GameObject exists but is inactive, and true otherwise.
    /// </summary>
    public bool GetModuleDesState(string uiPath)
    {
        ModuleStackData[] moduleStack = moduleStack_.ToArray();
        if (!IsInModule(UIPathData.m_DicUIName[uiPath]))
            return true;

        for (int i = 0; i < moduleStack.Length; i++)
        {
            if (!moduleStack[i].needDes)
            {
                return moduleStack[i].needDes;
            }
            if (moduleStack[i].needBottom)
            {
                return !moduleStack[i].needBottom;
            }
            if (moduleStack[i].uiPath.name == uiPath)
            {
                if (UIManager.Instance().GetUIGameObject(moduleStack[i].uiPath) != null)
                {
                    bool hierarchy = UIManager.Instance().GetUIGameObject(moduleStack[i].uiPath).activeInHierarchy;
                    if (!hierarchy)
                    {
                        return hierarchy;
                    }
                }
                return moduleStack[i].needDes;
            }
        }
        return true;
    }

    /// <summary>
    /// Returns the entry directly below the top, or null when there are fewer than two entries.
    /// </summary>
    public ModuleStackData SecondModule()
    {
        ModuleStackData[] moduleStack = moduleStack_.ToArray();
        if (moduleStack.Length > 1)
        {
            return moduleStack[1];
        }
        return null;
    }

    /// <summary>
    /// True when any entry's path equals _uiPath under the == comparison.
    /// </summary>
    public bool IsInModule(UIPathData _uiPath, string _func = "")
    {
        ModuleStackData[] moduleStack = moduleStack_.ToArray();
        for (int i = 0; i < moduleStack.Length; i++)
        {
            if (null != moduleStack[i] && moduleStack[i].uiPath == _uiPath)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Removes the top only when both the path and the Lua function name match exactly, and closes
    /// or restores no UI. PeekModule leaves cachedPopModule pointing at the old top.
    /// </summary>
    public bool PopStack(UIPathData _uiPath, string _func = "")
    {
        ModuleStackData moduleStack = PeekModule();
        if (moduleStack != null && moduleStack.uiPath == _uiPath
            && moduleStack.luaFunction == _func)
        {
            moduleStack_.Pop();
            return true;
        }
        return false;
    }


    /// <summary>
    /// Rebuilds the stack without any entry whose path and function both match. ToArray gives
    /// entries top first, so pushing from the last index back keeps the original order. Returns
    /// true whether or not anything was removed.
    /// </summary>
    public bool DeleteStack(UIPathData _uiPath, string _func)
    {
        ModuleStackData[] moduleStack = moduleStack_.ToArray();
        moduleStack_.Clear();
        for (int i = moduleStack.Length - 1; i >= 0; --i)
        {
            if ((moduleStack[i] != null && moduleStack[i].uiPath == _uiPath
                  && moduleStack[i].luaFunction == _func))
            {
                continue;
            }
            moduleStack_.Push(moduleStack[i]);
        }
        return true;
    }
}
