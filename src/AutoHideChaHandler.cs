/*
 * Caps how many other characters have their models shown at once, using
 * PlayerPreferenceData.MaxPlayerNum as the limit. Each character's LinkedListNode is kept in one
 * of three priority lists by relation, or in a hidden list, and ShowModelListInView counts the
 * models that are shown. AddToVisibleRelationList and AddToInVisibleRelationList move nodes
 * between lists and show or hide at once when that is possible. CheckVisible and
 * OnHidePlayerNumChanged rebalance in bulk: they only set ModelCommand, filling free slots from
 * strong friends, then strong enemies, then normal, and freeing slots in the reverse order.
 */
using System.Collections.Generic;
using UnityEngine;

public class AutoHideChaHandler : Singleton<AutoHideChaHandler>, IManager
{
    /// <summary>
    /// A node is in at most one of these lists at a time, because every add first detaches it from
    /// its current list. The list a node is in decides its priority when slots are filled or freed.
    /// </summary>
    public LinkedList<ClientCha> NormalRelationVisibleList = new LinkedList<ClientCha>();
    public LinkedList<ClientCha> StrongFriendRelationVisibleList = new LinkedList<ClientCha>();
    public LinkedList<ClientCha> StrongEnemeyRelationVisileList = new LinkedList<ClientCha>();
    /// <summary>
    /// Keyed by objID. Its Count is the "shown" side of every slot calculation below.
    /// </summary>
    public Dictionary<int, ClientCha> ShowModelListInView = new Dictionary<int, ClientCha>();              // 显示的ClientCha
    public LinkedList<ClientCha> HideVisibleChaList = new LinkedList<ClientCha>();

    /// <summary>
    /// Free slots: positive means room, negative means over the limit. For example, a limit of 10
    /// with 7 shown gives 3, and with 12 shown gives -2.
    /// </summary>
    public int GetShowClientChaCount()
    {
        return PlayerPreferenceData.MaxPlayerNum - ShowModelListInView.Count;
    }

    /// <summary>
    /// The negation of GetShowClientChaCount, so a positive result is the number of models over the
    /// limit.
    /// </summary>
    public int GetHideClientChaCount()
    {
        return ShowModelListInView.Count - PlayerPreferenceData.MaxPlayerNum;
    }

    // 通知加入玩家可见列表（自身是 LinkedList 类，直接继承实现会有点麻烦，跑出这里实现)
    public void AddToVisibleRelationList(VisibleListType visibleListType, LinkedListNode<ClientCha> linkedNode)
    {
		// 将该节点从列表移除
		if (linkedNode.List != null)
		{
			// LinkedList.AddLast throws if the node still belongs to a list, so it must be
			// detached first.
			linkedNode.List.Remove(linkedNode);
		}

        switch (visibleListType)
        {
            case VisibleListType.Normal:
                NormalRelationVisibleList.AddLast(linkedNode);
                break;
            case VisibleListType.StrongEnemy:
                StrongEnemeyRelationVisileList.AddLast(linkedNode);
                break;
            case VisibleListType.StrongFriend:
                StrongFriendRelationVisibleList.AddLast(linkedNode);
                break;
            // An unknown type only logs here. The node is already detached from its old list and
            // the show/hide logic below still runs.
            default:
                DebugLogger.LogError("Add to visible relation list error");
                break;
        }

        int maxCount = GetShowClientChaCount();
        // When there is room, an unshown model that needs to be in camera is shown directly and
        // any pending command is cleared. A model that is already shown is only registered in
        // ShowModelListInView.
        if (maxCount > 0)
        {
            if (!linkedNode.Value.GetIsModelShow())
            {
                if (linkedNode.Value.isNeedShowInCamera())
                {
                    linkedNode.Value.HideOrShowModel(true);
                    linkedNode.Value.ModelCommand = ClientCha.ModelCommandType.None;
                }
            }
            else
            {
                NotifyVisibleStateChanged(linkedNode.Value, true);
            }
        }
        else
        {
            // At or over the limit, a shown model is hidden if the limit is exceeded, or, at
            // exactly zero free slots, if it is not already counted as shown.
            if (linkedNode.Value.GetIsModelShow() && (maxCount < 0 || !IsInShowModelList(linkedNode.Value.objID)))
            {
                linkedNode.Value.HideOrShowModel(false);
                linkedNode.Value.ModelCommand = ClientCha.ModelCommandType.None;
            }
        }
    }

    // 通知加入玩家不可见列表
    public void AddToInVisibleRelationList(LinkedListNode<ClientCha> linkedNode)
    {
        if (linkedNode == null)
        {
            DebugLogger.LogError("Remove from visible list linked node is null");
            return;
        }
        
        LinkedList<ClientCha> linkedList =  linkedNode.List;
        if (linkedList == null)
        {
            // A node that is in no list is just parked as hidden, with no model change.
            HideVisibleChaList.AddLast(linkedNode);
        }
        else
        {
            linkedList.Remove(linkedNode);
            HideVisibleChaList.AddLast(linkedNode);

            int maxCount = GetShowClientChaCount();
            // Only an over-limit state hides the model here. The entry is not removed from
            // ShowModelListInView by this method.
            if (maxCount < 0)
            {
                if (linkedNode.Value.GetIsModelShow())
                {
                    linkedNode.Value.HideOrShowModel(false);
                }
            }
        }
    }

    // 通知可见性发送改变
    public void NotifyVisibleStateChanged(ClientCha chaObj, bool bVisible)
    {
        if (!bVisible)
        {
            ShowModelListInView.Remove(chaObj.objID);
        }
        else
        {
            // The indexer is used so that a repeated notification overwrites the entry instead of
            // throwing.
            ShowModelListInView[chaObj.objID] = chaObj;
        }
    }
    public bool IsInShowModelList(int chaObjID)
    {
        return ShowModelListInView.ContainsKey(chaObjID);
    }

    public void RemoveListNode(LinkedListNode<ClientCha> linkedNode)
    {
        if (linkedNode.List != null)
        {
            linkedNode.List.Remove(linkedNode);
        }
        // Runs even when the node was in no list, so the character stops counting as shown in
        // every case.
        ShowModelListInView.Remove(linkedNode.Value.objID);
    }

    // 检查可见性
    public void CheckVisible()
    {
        int visibileClientChaCount = PlayerPreferenceData.MaxPlayerNum - ShowModelListInView.Count;
        if (visibileClientChaCount == 0)
        {
            return;
        }

        // The slots are free, but the shown count already equals the total of all three relation
        // lists, so this early exit treats everyone as shown.
        if (visibileClientChaCount > 0 && ShowModelListInView.Count == 
            (StrongFriendRelationVisibleList.Count + StrongEnemeyRelationVisileList.Count + NormalRelationVisibleList.Count))
        {
            return;
        }

        // Gives the same value as visibileClientChaCount above. Fill order is strong friend,
        // strong enemy, then normal. For example, with 4 free slots and 1 candidate among strong
        // friends, 3 are left for the next lists.
        visibileClientChaCount = GetShowClientChaCount();
        if (visibileClientChaCount > 0)
        {
            int shownCount = ShowPlayerFromVisibleList(StrongFriendRelationVisibleList, visibileClientChaCount);
            visibileClientChaCount -= shownCount;
            if (visibileClientChaCount > 0)
            {
                shownCount = ShowPlayerFromVisibleList(StrongEnemeyRelationVisileList, visibileClientChaCount);
                visibileClientChaCount -= shownCount;
                if (visibileClientChaCount > 0)
                {
                    ShowPlayerFromVisibleList(NormalRelationVisibleList, visibileClientChaCount);
                }               
            }
        }
        else if (visibileClientChaCount < 0)
        {
            // For example, a limit of 5 with 8 shown gives hideCount 3, which is taken from normal
            // first, then strong enemy, then strong friend.
            int hideCount = -visibileClientChaCount;
            int realHideCount = HidePlayerFromVisibleList(NormalRelationVisibleList, hideCount);
            hideCount -= realHideCount;
            
            if (hideCount > 0)
            {
                realHideCount = HidePlayerFromVisibleList(StrongEnemeyRelationVisileList, hideCount);
                hideCount -= realHideCount;
                if (hideCount > 0)
                {
                    HidePlayerFromVisibleList(StrongFriendRelationVisibleList, hideCount);
                }                
            }
        }
    }

    /// <summary>
    /// Walks from the head and only sets ShowCommand, so ShowModelListInView does not change here.
    /// Returns how many were marked, at most maxCount. Characters already shown, or not needed in
    /// camera, are skipped and not counted.
    /// </summary>
    public int ShowPlayerFromVisibleList(LinkedList<ClientCha> visibleList, int maxCount)
    {
        if (visibleList == null || maxCount <= 0)
        {
            return 0;
        }
        int result = 0;
        LinkedListNode<ClientCha> node = visibleList.First;
        while (node != null)
        {
            if (node.Value != null)
            {
                if (!node.Value.GetIsModelShow())
                {
                    if (node.Value.isNeedShowInCamera())
                    {
                        node.Value.ModelCommand = ClientCha.ModelCommandType.ShowCommand;
                        result++;
                        maxCount--;
                    }
                }
            }

            node = node.Next;
            // Checked after advancing, so the walk stops as soon as the quota has been marked.
            if (maxCount <= 0)
            {
                break;
            }
        }
        return result;
    }

    public int HidePlayerFromVisibleList(LinkedList<ClientCha> linkedList , int maxCount)
    {
        if (linkedList == null || maxCount <= 0)
        {
            return 0;
        }

        int result = 0;
        // Walks from the tail. Since adds use AddLast, the most recently added shown characters
        // are marked for hiding first.
        LinkedListNode<ClientCha> node = linkedList.Last;
        while (node != null)
        {
            if (node.Value == null)
            {
                DebugLogger.LogError("HidePlayerFromVisibleList client cha is null");
                // Null entries are skipped and do not use up maxCount.
                node = node.Previous;
            }
            else
            {
                if (node.Value.GetIsModelShow())
                {
                    node.Value.ModelCommand = ClientCha.ModelCommandType.HideCommand;
                    maxCount--;
                    result++;
                }
            
                node = node.Previous;
                if (maxCount <= 0)
                {
                    break;
                }
            }
        }

        return result;
    }

    public void OnHidePlayerNumChanged()
    {
        // A positive value is the number of models over the new limit. A negative value means
        // slots were freed, and CheckVisible handles that.
        int diffHideCount = GetHideClientChaCount();
        if (diffHideCount > 0)
        {
            int hidePlayerCount = HidePlayerFromVisibleList(NormalRelationVisibleList, diffHideCount);
            diffHideCount -= hidePlayerCount;

            if (diffHideCount > 0)
            {
                hidePlayerCount = HidePlayerFromVisibleList(StrongEnemeyRelationVisileList, diffHideCount);
                diffHideCount -= hidePlayerCount;

                if (diffHideCount > 0)
                {
                    HidePlayerFromVisibleList(StrongFriendRelationVisibleList, diffHideCount);
                }
            }            
        }
        // 如果取消了隐藏玩家人数
        else if (diffHideCount < 0)
        {
            // 检查可见性即可
            CheckVisible();
        }
    }

    public void OnChangeScene()
    {
        ClearAllRecord();
    }

    public void OnChangeRole()
    {
        ClearAllRecord();
    }

    /// <summary>
    /// All lists and the shown dictionary are emptied together, so no node or count is carried over
    /// into the next scene or role.
    /// </summary>
    private void ClearAllRecord()
    {
        NormalRelationVisibleList.Clear();
        StrongFriendRelationVisibleList.Clear();
        StrongEnemeyRelationVisileList.Clear();
        HideVisibleChaList.Clear();
        ShowModelListInView.Clear();
    }
}
