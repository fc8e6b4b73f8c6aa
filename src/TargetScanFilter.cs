/*
 * Finds characters around a point for targeting. A TargetScan pairs an IFilter, which decides who
 * qualifies relative to a source character, with an IScaner, which decides whether a character
 * lies inside a shape. ScanTarget walks every client character in the scene, applies a coarse
 * distance cut, then the filter, then the shape, and keeps up to 50 hits sorted nearest first. The
 * filters are singletons reached through GetInstance. The static helpers either run such a scan on
 * two shared scaner instances, whose fields each call overwrites, or walk the object manager's
 * per-type enumerators directly.
 */
using UnityEngine;
using System;
using GCGame;
using System.Collections.Generic;

public class Player_Filter : Singleton<Player_Filter>, IFilter
{
    /// <summary>
    /// Accepts any selectable, living player, the source included; a null source still rejects.
    /// </summary>
    public bool Filt(ClientCha target, ClientCha src)
    {
        if (target == null)
        {
            return false;
        }
        if (src == null)
        {
            return false;
        }
        if (!target.IsCanSelect())
        {
            return false;
        }

        if (target.IsDie())
        {
            return false;
        }


        if (!target.IsPlayer())
        {
            return false;
        }
        return true;
    }
}

public class OtherPlayer_Filter : Singleton<OtherPlayer_Filter>, IFilter
{
    /// <summary>
    /// Same as Player_Filter but also rejects the source itself, so a scan from a player finds only
    /// the others.
    /// </summary>
    public bool Filt(ClientCha target, ClientCha src)
    {
        if (target == null)
        {
            return false;
        }
        if (src == null)
        {
            return false;
        }
        if (!target.IsCanSelect())
        {
            return false;
        }

        if (target.IsDie())
        {
            return false;
        }

        if (!target.IsPlayer())
        {
            return false;
        }


        if (src == target)
        {
            return false;
        }

        return true;
    }
}

public class Ally_Filter : Singleton<Ally_Filter>, IFilter
{
    /// <summary>
    /// Anything selectable, alive and not an enemy of the source passes, so the source itself and
    /// non-player characters count as allies.
    /// </summary>
    public bool Filt(ClientCha target, ClientCha src)
    {
        if (target == null)
        {
            return false;
        }
        if (src == null)
        {
            return false;
        }
        if (!target.IsCanSelect())
        {
            return false;
        }

        if (target.IsDie())
        {
            return false;
        }
        if (ClientCha.IsEnemy(src, target))
        {
            return false;
        }
        return true;
    }
}

public class Enemy_Filter : Singleton<Enemy_Filter>, IFilter
{
    public bool Filt(ClientCha target, ClientCha src)
    {
        if (target == null)
        {
            return false;
        }
        if (src == null)
        {
            return false;
        }
        // Rejects the source both by reference and by objID, so a second object with the same id
        // is not treated as a foe.
        if (target == src)
        {
            return false;
        }
        if (target.objID == src.objID)
        {
            return false;
        }

        // If either side carries INSAFEPLACE, no enemy is found, whatever their relation.
        if (src.IsEnbleFlag(GlobalDefine.RoleFlagType.INSAFEPLACE))
            return false;
        if (target.IsEnbleFlag(GlobalDefine.RoleFlagType.INSAFEPLACE))
            return false;


        if (!target.IsCanSelect())
        {
            return false;
        }


        if (target.IsDie())
        {
            return false;
        }

        if (!ClientCha.IsEnemy(src, target))
        {
            return false;
        }

        return true;
    }
}


public class NPC_Filter : Singleton<NPC_Filter>, IFilter
{
    /// <summary>
    /// Unlike the other filters, selectability is not checked here; any living non-player other
    /// than the source passes.
    /// </summary>
    public bool Filt(ClientCha target, ClientCha src)
    {
        if (target == null)
        {
            return false;
        }
        if (src == null)
        {
            return false;
        }
        if (target == src)
        {
            return false;
        }
        if (target.objID == src.objID)
        {
            return false;
        }

        if (target.IsDie())
        {
            return false;
        }

        if (target.IsPlayer())
        {
            return false;
        }


        return true;
    }
}

/// <summary>
/// One scan hit; the distance is squared, from the scan centre, including height.
/// </summary>
public class ScanedTarget
{
    public ClientCha targetCha = null;
    public float sqrDistance = float.MaxValue;
    public ScanedTarget( ClientCha tar, float sqrDis)
    {
        targetCha = tar;
        sqrDistance = sqrDis;
    }
}

public class TargetScan
{
    public IFilter filter;
    public IScaner scaner;
    public ClientCha srcObj;

    public ScanedTarget closestTarget = null;
    /// <summary>
    /// Fixed capacity of 50; only the first scanedTargetLength entries are filled after a scan, the
    /// rest are null.
    /// </summary>
    public ScanedTarget[] scanedTarget = new ScanedTarget[50];
    public int scanedTargetLength = 0;
    public TargetScan( IFilter _filter, IScaner _scaner,ClientCha _srcObj = null)
    {
        filter = _filter;
        scaner = _scaner;
        srcObj = _srcObj;
    }

    /// <summary>
    /// Lets one instance be reused with new parts, dropping all results from the previous scan.
    /// </summary>
    public void ResetTargetScan(IFilter _filter, IScaner _scaner, ClientCha _srcObj = null)
    {
        filter = _filter;
        scaner = _scaner;
        srcObj = _srcObj;
        closestTarget = null;
        Array.Clear(scanedTarget,0, 50);
        scanedTargetLength = 0;
    }

    /// <summary>
    /// Returns false without touching old results when a part is missing; otherwise true even if
    /// nothing was found.
    /// </summary>
    public bool ScanTarget()
    {
        if (filter == null)
        {
            return false;
        }
        if (scaner == null)
        {
            return false;
        }

        int listIndex = 0;
        Array.Clear(scanedTarget,0, 50);
        scanedTargetLength = 0;
        closestTarget = null;

        foreach (KeyValuePair<int, ObjPELRERA> item in ObjManager.Instance.allClientChaIdInScene)
        {
            ClientCha cha = item.Value as ClientCha;
            if (cha == null)
            {
                continue;
            }
            // Coarse cut at three times the shape's reach, on the ground plane, before the
            // costlier filter and shape tests.
            float maxScanLength = scaner.GetMaxLength()*3.0f;
            if (GlobalFunction.GetDistance2DSqr(cha.transCached.position,scaner.scanCenter) > (maxScanLength * maxScanLength))
            {
                continue;
            }
            if (filter.Filt(cha, srcObj))
            {
                if (scaner.Scan(cha))
                {
                    float dis = (scaner.scanCenter - cha.transCached.position).sqrMagnitude;
                    // Hits past the fiftieth are dropped in dictionary order, not by distance, so
                    // the nearest may be lost in crowded scenes.
                    if (listIndex < 50)
                    {
                        scanedTarget[listIndex] = new ScanedTarget(cha, dis);
                        listIndex++;
                    }
                }
            }
        }
        // The whole array is sorted; SortFun sends nulls to the end, so the filled entries come
        // first, nearest first.
        Array.Sort( scanedTarget, GetCompareFun );
        if (scanedTarget[0] != null)
        {
            closestTarget = scanedTarget[0];
        }
        scanedTargetLength = listIndex;
        return true;
    }

    /// <summary>
    /// Cached so each sort reuses one delegate instead of creating a new one.
    /// </summary>
    Comparison<ScanedTarget> __compareFun;
    Comparison<ScanedTarget> GetCompareFun
    {
        get
        {
            if (__compareFun == null)
            {
                __compareFun = new Comparison<ScanedTarget>(SortFun);
            }
            return __compareFun;
        }
    }

    /// <summary>
    /// Orders by squared distance, nulls after any hit: SortFun(null, hit) is 1, SortFun(hit, null)
    /// is -1. Hits at 4.0 and 9.0 sort 4.0 first.
    /// </summary>
    int SortFun( ScanedTarget a, ScanedTarget b)
    {

        if (a == null)
        {
            return b == null ?0:1;
        }

        if (b == null)
        {
            return -1;
        }

        return a.sqrDistance.CompareTo(b.sqrDistance);
    }

    /// <summary>
    /// Shared by every static helper; each call resets the fields it uses before scanning, so
    /// results hold only until the next call.
    /// </summary>
    static Rect_Scaner rectScaner = new Rect_Scaner(Vector3.zero,0, 0, 0);
    static Circle_Scaner circleScaner = new Circle_Scaner(Vector3.zero,0, 0);
    static public ClientCha FindEnemy(ClientCha sourceCha,Vector2 range,ClientCha excludeCha = null, GlobalDefine.TargetScanType targetScanType = GlobalDefine.TargetScanType.SCANTYPE_CIRCLE, bool world = false)
    {
        IScaner scanType = null;

        // Rect range is x for width, y for length, with forward fixed at angle 0; circle uses x as
        // radius with no inner ring.
        if (targetScanType == GlobalDefine.TargetScanType.SCANTYPE_RECT)
        {
            rectScaner.scanCenter = sourceCha.transCached.position;
            rectScaner.rectWidth = range.x;
            rectScaner.rectLength = range.y;
            rectScaner.rectForwardAngle = 0;
            scanType = rectScaner;
        }
        else if (targetScanType == GlobalDefine.TargetScanType.SCANTYPE_CIRCLE)
        {
            circleScaner.scanCenter = sourceCha.transCached.position;
            circleScaner.circleRadius = range.x;
            circleScaner.circleMinRadius = 0;
            scanType = circleScaner;
        }

        IFilter chaFilter = Enemy_Filter.GetInstance();



        TargetScan scanner = new TargetScan(chaFilter, scanType, sourceCha);
        scanner.ScanTarget();

        // The array is sorted nearest first, so the first non-null hit that is not excludeCha is
        // the nearest enemy; null when none remains.
        for (int i = 0; i < scanner.scanedTarget.Length; i++)
        {

            ScanedTarget tempTarget = scanner.scanedTarget[i];
            if (tempTarget == null)
            {
                continue;
            }
            var curT = scanner.scanedTarget[i];

            var target = curT.targetCha;
            if (target == null)
            {
                continue;
            }
            if ((excludeCha != null && target == excludeCha))
            {
                continue;
            }
            return target;
        }
        return null;
    }  
        
    /// <summary>
    /// Returns objects of the given type within findRadius on the ground plane, nearest first, as a
    /// new list that may be empty.
    /// </summary>
    static public List<T> FindObj<T>( Vector3 centerPosition, float findRadius, GlobalDefine.ObjType objType = GlobalDefine.ObjType.OBJTYPE_CHA) where T : ModelObjPELRERA
    {
        List<T> targets = new List<T>();

        // Entries are cast with as, and an object that is not a T is skipped.
        Dictionary<int, ObjPELRERA>.Enumerator iter = ObjManager.Instance.GetEnumeratorByType( objType );

        while (iter.MoveNext())
        {
            if (iter.Current.Value == null)
            {
                continue;
            }
            // Distance is tested before the cast, so objects of other classes still cost one
            // distance check.
            if (GlobalFunction.GetDistance2DSqr(iter.Current.Value.transform.position, centerPosition) > findRadius * findRadius)
            {
                continue;
            }
            T obj = iter.Current.Value as T;
            if (obj == null)
            {
                continue;
            }
            targets.Add(obj);
        }

        // Sorting uses plain 2D distance while the cut above uses the squared form; both give the
        // same order.
        targets.Sort(
            delegate(T item1,T item2)
            {
                return GlobalFunction.GetDistance2D(item1.transform.position,centerPosition).CompareTo(GlobalFunction.GetDistance2D(item2.transform.position,centerPosition));
            });

        return targets;
    }

    /// <summary>
    /// One pass with no shape or 50-entry limit: keeps the smallest squared ground distance within
    /// findRadius among characters the enemy filter accepts.
    /// </summary>
    static public ClientCha FindNearestEnemy( ClientCha sourceCha,float findRadius)
    {
        Dictionary<int, ObjPELRERA>.Enumerator iter =ObjManager.Instance.GetEnumeratorByType( GlobalDefine.ObjType.OBJTYPE_CHA );
        Vector3 souceposition = sourceCha.cachedTransform.position;
        float nearestDistanceSqr = float.MaxValue;

        ClientCha resultCha = null;

        IFilter filter = Enemy_Filter.GetInstance();
        while (iter.MoveNext())
        {
            if (iter.Current.Value == null)
            {
                continue;
            }
            ClientCha target = iter.Current.Value as ClientCha;
            if (target == null)
            {
                continue;
            }
            // Cheap distance check first, filter after; for radius 10 a target at squared distance
            // 120 is skipped since 120 > 100.
            float tardis = GlobalFunction.GetDistance2DSqr(target.cachedTransform.position, souceposition);
            if (tardis > findRadius*findRadius)
            {
                continue;
            }
            if (!filter.Filt(target, sourceCha))
            {
                continue;
            }
            // Strict comparison keeps the first one seen when two are equally near.
            if (tardis < nearestDistanceSqr)
            {
                resultCha = target;
                nearestDistanceSqr = tardis;
            }

        }
        return resultCha;
    }


    /// <summary>
    /// Returns other players in range in nearest-first order, or null when the scan found nobody;
    /// if excludeCha was the only hit, an empty list comes back.
    /// </summary>
    static public List<ClientCha> FindNearPlayers(ClientCha sourceCha, Vector2 range, ClientCha excludeCha = null, GlobalDefine.TargetScanType targetScanType = GlobalDefine.TargetScanType.SCANTYPE_CIRCLE, bool world = false)
    {
        IScaner scanType = null;

        if (targetScanType == GlobalDefine.TargetScanType.SCANTYPE_RECT)
        {
            rectScaner.scanCenter = sourceCha.transCached.position;
            rectScaner.rectWidth = range.x;
            rectScaner.rectLength = range.y;
            rectScaner.rectForwardAngle = 0;
            scanType = rectScaner;
        }
        else if (targetScanType == GlobalDefine.TargetScanType.SCANTYPE_CIRCLE)
        {
            circleScaner.scanCenter = sourceCha.transCached.position;
            circleScaner.circleRadius = range.x;
            circleScaner.circleMinRadius = 0;
            scanType = circleScaner;
        }

        IFilter chaFilter = OtherPlayer_Filter.GetInstance();



        TargetScan scanner = new TargetScan(chaFilter, scanType, sourceCha);
        scanner.ScanTarget();

        List<ClientCha> chaList = null;
        if (scanner.scanedTargetLength > 0)
        {
            chaList=  new List<ClientCha>();
        }

        // Only the filled part of the array is read, so the entries here are never null.
        for (int i = 0; i < scanner.scanedTargetLength; i++)
        {
            if (scanner.scanedTarget[i].targetCha != excludeCha)
            {
                chaList.Add(scanner.scanedTarget[i].targetCha);
            }
        }

        return chaList;
    }

}
