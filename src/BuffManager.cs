/*
 * Keeps the buffs held by one character and drives their lifetime: adding them under one of three
 * add rules, ticking their timers each frame, and removing them by type, source, GUID, group,
 * death or disposal. Every addition ends in AddBuffInternal, which appends the buff and calls its
 * OnEnter. Every internal removal goes through RemoveBuffInternal, which calls OnExit, drops the
 * buff from the list and returns it to its pool. In Simulation mode, client-made buffs are first
 * filtered by AddBuffPreCheck and given a local GUID, and afterwards they clear out the buff types
 * they exclude. Each frame the manager also shows or hides the main player's skill-bar button,
 * depending on whether any ticked buff's table sets ShowQiBao.
 */
using System.Collections.Generic;
using UnityEngine;
using GCGame.Table;
using GCGame;

public class BuffManager
{

    public ClientCha ownerCha;
    /// <summary>
    /// Local GUIDs count down from this value, one per client-made buff added in Simulation mode:
    /// 999999, then 999998, and so on.
    /// </summary>
    public int buffGUIDGenerator = 999999;
    /// <summary>
    /// Latch so ShowQiBaoButton is called once per change rather than every frame.
    /// </summary>
    public bool isShownQiBao = false;
	
    /// <summary>
    /// Buffs in the order they were added, so lookups that stop at the first match return the
    /// oldest.
    /// </summary>
    public List<Buff> allCurrentBuffSortByTime = new List<Buff>();
    
    /// <summary>
    /// RemoveRecordLogicHandler drops one matching entry per item, so an entry added twice must be
    /// removed twice.
    /// </summary>
    public List<Tab_BuffValue> allRecordLogicData = new List<Tab_BuffValue>();
    

    public BuffManager(ClientCha owner)
    {
        ownerCha = owner;
    }


    public void OnUpdate(float delta)
    {
        bool bShowQiBao = false;
        // Walks backwards so that RemoveBuffInternal, which shrinks the list, does not make the
        // loop skip the next buff.
        for (int i = allCurrentBuffSortByTime.Count - 1; i >= 0; --i)
        {
            Buff buffToTick = allCurrentBuffSortByTime[i];
            if (buffToTick == null)
            {
                continue;
            }

            // Only positive times count down; a time of zero or less, such as -1, never expires
            // here.
            if (buffToTick.time > 0.0f)
            {
                buffToTick.time -= delta;
                if (buffToTick.time <= float.Epsilon)
                {
                    if (GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.OnLine)
                    {
                        RemoveBuffInternal(buffToTick);
                    }
                    else
                    {
                        // Held just above zero so it is still treated as an expired timed buff.
                        buffToTick.time = float.Epsilon;
                    }
                    // An expired buff skips its OnUpdate and the ShowQiBao check. When online, the
                    // buff stays at float.Epsilon, so every later frame lands here again until a
                    // removal call takes it out.
                    continue;
                }                
            }
            if (buffToTick.enableTimeUpdate)
            {
                buffToTick.OnUpdate(this, delta);
            }

            if(buffToTick.buffTable != null && buffToTick.buffTable.ShowQiBao)
            {
                bShowQiBao = true;
            }
        }

        if (bShowQiBao)
        {
            if (!isShownQiBao)
            {
                // Shown only for the main player with a ragePoint of at least 1000. Otherwise the
                // latch stays false and the check repeats next frame.
                if (ownerCha.IsMainPlayer() && ownerCha.ragePoint >= 1000.0f)
                {
                    if (SkillBarLogic.Instance() != null)
                    {
                        SkillBarLogic.Instance().ShowQiBaoButton(true);
                        isShownQiBao = true;
                    }

                }
            }
        }
        else
        {
            if (isShownQiBao)
            {
                // Hiding checks SkillBarLogic.Instance() for null, like showing.
                if (SkillBarLogic.Instance() != null)
                {
                    SkillBarLogic.Instance().ShowQiBaoButton(false);
                }
                isShownQiBao = false;
            }
        }
    }

    public List<Tab_BuffValue> GetAllRecordLogicHandler()
    {
        return allRecordLogicData;
    }

    public void AddRecordLogicHandler(List<Tab_BuffValue> recordLogics)
    {
        allRecordLogicData.AddRange(recordLogics);
    }
    public void RemoveRecordLogicHandler(List<Tab_BuffValue> recordLogics)
    {
        for (int i = 0; i < recordLogics.Count; i++)
        {
            allRecordLogicData.Remove(recordLogics[i]);
        }
    }

    /// <summary>
    /// Returns true for a null buff, or when any held buff lists this buff's type in its
    /// excludeBuffList.
    /// </summary>
    public bool IsBuffExcluded(Buff buff)
    {
        if (buff == null)
        {
            return true;
        }
        for (int i = 0; i < allCurrentBuffSortByTime.Count; ++i)
        {
            if (allCurrentBuffSortByTime[i] == null)
            {
                continue;
            }
            if (allCurrentBuffSortByTime[i].excludeBuffList == null)
            {
                continue;
            }
            if (allCurrentBuffSortByTime[i].excludeBuffList.Length > 0)
            {
                for (int j = 0; j < allCurrentBuffSortByTime[i].excludeBuffList.Length; j++)
                {
                    if (allCurrentBuffSortByTime[i].excludeBuffList[j] == buff.buffType)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    public void ClearExcludeBuff(Buff buff)
    {
        if (buff == null)
        {
            return;
        }
        if (buff.excludeBuffList == null)
        {
            return;
        }
        for (int i = 0; i < buff.excludeBuffList.Length; i++)
        {
            // deleteOne is false, so every held buff of each listed type is removed, not just the
            // newest.
            RemoveBuff(buff.excludeBuffList[i], false);
        }
    }

    public void AddBuff(Buff buff)
    {

        // Server-created buffs, and any buff outside Simulation mode, skip the pre-check and keep
        // the GUID they already have.
        if (!buff.bCreatedFromServer)
        {
            if (GameManager.gameManager.ClientNetType == GlobalDefine.ClientNetConnectType.Simulation)
            {
                bool canAddBuff = AddBuffPreCheck(buff);
                if (!canAddBuff)
                {
                    return;
                }

                buff.SetBuffGUID(buffGUIDGenerator--);
            }
        }

        OutPutLog("Add buff: BuffType = {0}, BuffTableId = {1}, BuffAddType = {2}, BuffTime = {3}", buff.buffType, buff.buffType, buff.buffAddType, buff.time);
        
        // A buffAddType not matched here adds nothing, and the buff is not stored back to its
        // pool.
        switch (buff.buffAddType)
        {
            case GlobalDefine.BuffAddType.Replace:
                HandleAddBuffByReplace(buff);
                break;
            case GlobalDefine.BuffAddType.Independent:
                HandleAddBuffByIndependent(buff);
                break;
            case GlobalDefine.BuffAddType.ReplaceForwardGroup:
                HandleAddBuffByReplaceForwardGroup(buff);
                break;
        }
        if (!buff.bCreatedFromServer)
        {
            if (GameManager.gameManager.ClientNetType == GlobalDefine.ClientNetConnectType.Simulation)
            {
                // Runs after the add, so the new buff clears the types it rules out from the buffs
                // already held.
                ClearExcludeBuff(buff);
            }
        }

    }

    public bool AddBuffPreCheck(Buff buff)
    {
        //超过上限不再添加
        if ((int)allCurrentBuffSortByTime.Count > 40)
        {
            // Rejects once more than 40 buffs are held, so this check lets the list reach at most
            // 41.
            return false;
        }

        if (!buff.bCreatedFromServer)
        {
            if (GameManager.gameManager.ClientNetType == GlobalDefine.ClientNetConnectType.Simulation)
            {
                //如果exclude中已包含，则不再添加
                if (IsBuffExcluded(buff))
                {
                    return false;
                }

                // buffTable must be set on the buff, because it is read here and below without a
                // null check.
                if (buff.buffTable.BuffType == 2)
                {
                    if (!ownerCha.IsEnbleFlag(GlobalDefine.RoleFlagType.CANHAVEDEBUFF))
                    {
                        return false;
                    }

                }
            }
        }

        //如果角色身上已有无敌buff，则不对角色添加减益状态
        if (buff.buffTable.BuffType == 2)
        {
            // This test applies in every net mode, but AddBuffPreCheck itself is only reached from
            // AddBuff in Simulation mode.
            if (ownerCha.IsEnbleFlag(GlobalDefine.RoleFlagType.INVINCIBLE) ||
                ownerCha.IsEnbleFlag(GlobalDefine.RoleFlagType.INVINCIBLE_DEFEND) )
            {
                return false;
            }
        }

        return true;
    }


    public bool HasBuff(int type)
    {
        bool hasBuff = false;
        for (int i = 0; i < allCurrentBuffSortByTime.Count; ++i)
        {
            if (allCurrentBuffSortByTime[i].buffType == type)
            {
                hasBuff = true;
                break;
            }
        }

        return hasBuff;
    }

    public List<Buff> GetBuffByDieRemove()
    {
        // Each of these getters builds a new list and leaves the held buffs untouched. The LineOff
        // pair below splits the held buffs into two complementary sets.
        List<Buff> dieBuffList = new List<Buff>();

        for (int i = 0; i < allCurrentBuffSortByTime.Count; ++i)
        {
			if(allCurrentBuffSortByTime[i].buffTable.DeadOff)
            {
                dieBuffList.Add(allCurrentBuffSortByTime[i]);
            }
        }

        return dieBuffList;
    }

    public List<Buff> GetBuffByOffLineRemove()
    {
        List<Buff> dieBuffList = new List<Buff>();

        for (int i = 0; i < allCurrentBuffSortByTime.Count; ++i)
        {
            if (allCurrentBuffSortByTime[i].buffTable.LineOff)
            {
                dieBuffList.Add(allCurrentBuffSortByTime[i]);
            }
        }

        return dieBuffList;
    }

    public List<Buff> GetBuffByOffLineNotRemove()
    {
        List<Buff> dieBuffList = new List<Buff>();

        for (int i = 0; i < allCurrentBuffSortByTime.Count; ++i)
        {
            if (!allCurrentBuffSortByTime[i].buffTable.LineOff)
            {
                dieBuffList.Add(allCurrentBuffSortByTime[i]);
            }
        }

        return dieBuffList;
    }

    public Buff GetBuff(int buffType)
    {
		Buff fetchedBuff = null;
        for (int i = 0; i < allCurrentBuffSortByTime.Count; ++i)
        {

            if (allCurrentBuffSortByTime[i].buffType == buffType)
            {
                fetchedBuff = allCurrentBuffSortByTime[i];
                break;
            }
        }

        return fetchedBuff;
    }

    [System.Obsolete("使用 int 类型的重载函数")]
    public void RemoveBuff(GlobalDefine.BuffType buffType, bool deleteOne = true)
    {
        RemoveBuff( (int)buffType, deleteOne);    
    }

    public void RemoveBuff(int buffType, bool deleteOne = true)
    {
        // Scans from the newest end. With deleteOne, only the most recently added match is
        // removed; with false, every match is removed.
        for (int i = allCurrentBuffSortByTime.Count - 1; i >= 0; --i)
        {

            if (allCurrentBuffSortByTime[i].buffType == buffType)
            {
                RemoveBuffInternal(allCurrentBuffSortByTime[i]);

                if (deleteOne)
                {
                    break;
                }	
            }
        }
    }

    public void RemoveBuff(int bufType, int iSrcCha, bool deleteOne = true)
    {
        for (int i = allCurrentBuffSortByTime.Count - 1; i >= 0; --i)
        {

            if (allCurrentBuffSortByTime[i].buffType == bufType)
            {
                // Only buffs whose fromChaSceneID equals iSrcCha are removed, again newest first.
                if (allCurrentBuffSortByTime[i].fromChaSceneID == iSrcCha)
                {
                    RemoveBuffInternal(allCurrentBuffSortByTime[i]);

                    if (deleteOne)
                    {
                        break;
                    }
                }
            }
        }
    }

    public void RemoveBuffByBuffGUID(int buffGUID, BuffRemoveType removeType)
    {
        for (int i = allCurrentBuffSortByTime.Count - 1; i >= 0; --i)
        {

            if (allCurrentBuffSortByTime[i].guid == buffGUID)
            {
                // Set before removal so OnExit handlers see why the buff left; IceEffectHandler
                // picks its removal effect from this value.
                allCurrentBuffSortByTime[i].removeType = removeType;
                RemoveBuffInternal(allCurrentBuffSortByTime[i]);

            }
        }
    }

    private void HandleAddBuffByReplace(Buff buff)
    {
        Buff oldBuff = GetBuff(buff.buffType);
        if (oldBuff != null)
        {
            OutPutLog("Replace buff: BuffType = {0}, BuffAddType = {1}, NewTime = {2}, OldTime = {3}", buff.buffType, buff.buffAddType, buff.time, oldBuff.time);
			//修改为新增或者替换时，新buff比老buff时间长为先决条件 
            if (buff.time == -1 || (oldBuff.time != -1 && oldBuff.time < buff.time))
            {
                // Example: an old buff with 3 s left is replaced by a new 5 s buff. If the old
                // buff has 5 s and the new one 3 s, or both are equal, the old buff stays and the
                // new one is not added. A new time of -1 always replaces; an old -1 is only
                // replaced by a new -1.
                RemoveBuffInternal(oldBuff);
                AddBuffInternal(buff);
            }
        }
        else
        {
            AddBuffInternal(buff);
        }
    }

    private void HandleAddBuffByReplaceForwardGroup(Buff buff)
    {
        if (buff == null)
        {
            return;
        }
        // Group tag 0 means no group, so nothing is removed first.
        if (buff.buffGroupTag != 0)
        {
            RemoveBuffByGroupTag(buff.buffGroupTag);
        }
        AddBuffInternal(buff);
    }



    private void AddBuffInternal(Buff buff)
    {
        // Added to the list before OnEnter, so the buff is already held when its handlers run.
        allCurrentBuffSortByTime.Add(buff);
        buff.OnEnter(this);
        //暂时作为buff和坐骑同步动画的处理
        if (ownerCha.mountManager != null)
        {
            ownerCha.mountManager.CheckEscortIcon();
        }
 
        if (ownerCha.IsMainPlayer() && buff != null && buff.buffType == GlobalDefine.YouJieBuffID &&
              GameManager.gameManager != null && GameManager.gameManager.SceneLogic != null)
            GameManager.gameManager.SceneLogic.PlaySceneMusic();

        if (buff.buffTable != null && buff.buffTable.ScreenShow && ownerCha.IsMainPlayer())
        {
            UIBuffState.AddBuff(buff);
        }
    }

    private void RemoveBuffInternal(Buff buff)
    {
        // OnExit runs while the buff is still in the list. Store comes last and returns the buff
        // to its pool, so callers must not touch the buff afterwards.
        buff.OnExit(this);
        allCurrentBuffSortByTime.Remove(buff);
        //暂时作为buff和坐骑同步动画的处理
        if (ownerCha.mountManager != null)
        {
            ownerCha.mountManager.CheckEscortIcon();
        }
        if (ownerCha.IsMainPlayer() && buff != null && buff.buffType == GlobalDefine.YouJieBuffID && 
            GameManager.gameManager != null && GameManager.gameManager.SceneLogic != null)
            GameManager.gameManager.SceneLogic.PlaySceneMusic();

        if (ownerCha.IsMainPlayer())
            UIBuffState.RemoveBuff(buff);
        buff.Store();
    }

    private void RemoveBuffByGroupTag(int groupTag)
    {
        for (int i = allCurrentBuffSortByTime.Count - 1; i >= 0; --i)
        {
            if (allCurrentBuffSortByTime[i].buffGroupTag == groupTag)
            {
                RemoveBuffInternal(allCurrentBuffSortByTime[i]);
            }
        }

    }

    private void HandleAddBuffByIndependent(Buff buff)
    {
        AddBuffInternal(buff);
    }

    public void OnChaDied()
    {
        // Only Simulation mode drops DeadOff buffs here; in other modes they stay until a removal
        // call such as RemoveBuffByBuffGUID takes them out.
        if (GameManager.gameManager.ClientNetType == GlobalDefine.ClientNetConnectType.Simulation)
        {
            for (int i = allCurrentBuffSortByTime.Count - 1; i >= 0; --i)
            {
                Buff buffToTick = allCurrentBuffSortByTime[i];
                if (buffToTick == null)
                {
                    continue;
                }

                if(buffToTick.buffTable != null && buffToTick.buffTable.DeadOff)
                {
                    RemoveBuffInternal(buffToTick);
                }
            }
        }
    }

    public void Dispose()
    {
        // Removes every non-null buff, running each OnExit and returning each to its pool.
        for (int i = allCurrentBuffSortByTime.Count - 1; i >= 0; --i)
        {
            Buff buffToTick = allCurrentBuffSortByTime[i];
            if (buffToTick == null)
            {
                continue;
            }

            RemoveBuffInternal(buffToTick);
        }
    }

    private void OutPutLog<T1, T2, T3, T4>(string log, T1 t1, T2 t2, T3 t3, T4 t4)
    {
    }

    /// <summary>
    /// Lets every held buff apply effects that need the loaded model; handlers whose Enter could
    /// not run earlier retry from OnChaModelLoadedFinish.
    /// </summary>
    public void OnModelLoadFinish()
    {
        for (int i = 0; i < allCurrentBuffSortByTime.Count; ++i)
        {
            if (allCurrentBuffSortByTime[i] == null)
            {
                continue;
            }
            allCurrentBuffSortByTime[i].OnModelLoadFinish(this);
        }
    }

}
