using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Obstacle kinds GridLineCast tests for.
/// </summary>
public enum IN_OBSTACLE_GRID
{
    eType_Block = 1,
}

/// <summary>
/// 寻路器: one per character (ClientCha.Awake). Auto paths (SeekPathStatus) are planned and walked by
/// the native pathfinder unit of the character (Navigation); LateUpdate copies the unit onto the
/// character and reports the end through ClientCha.OnPathFinish. Server corrections are walked
/// client-side along way points (FollowPathStatus). The statics answer walkability and height from
/// SceneMng's map.
/// </summary>
public class PathFinder
{
    /// <summary>
    /// Sent as CG_CLIENT_OBJ_MOVE.MoveType.
    /// </summary>
    public enum MoveStatus
    {
        JoyStickMove = 0,
        SeekPathStatus = 1,
        FollowPathStatus = 2,
        TransStatus = 3,
    }

    // Step of the walkability probe along a segment, in world units.
    private const float PROBE_STEP = 0.1f;

    public Vector3 mTargetPostion = Vector3.zero;
    /// <summary> Time.time when the current auto path began; 0 while not auto pathing. </summary>
    public float beginMoveTime;

    private ClientCha mCha;
    private uint mObjID;
    private MoveStatus mMoveStatus = MoveStatus.JoyStickMove;
    private readonly List<Vector3> mWayPoints = new List<Vector3>();

    public void Init(ClientCha cha)
    {
        mCha = cha;
    }

    /// <summary>
    /// Registers the character's native unit where it stands.
    /// </summary>
    public void SetObjID(uint objID)
    {
        mObjID = objID;
        Transform t = mCha.transCached;
        Navigation.AddUnit(objID, mCha.GetRadius(), t.position.x, t.position.y, t.position.z, t.rotation.eulerAngles.y * Mathf.Deg2Rad);
        Navigation.SetSpeed(objID, mCha.GetSpeed());
    }

    public MoveStatus GetMoveStatus()
    {
        return mMoveStatus;
    }

    // The four numbers are not used: every caller passes zeros.
    public void SetMoveStatus(MoveStatus status, float param1 = 0, float param2 = 0, float param3 = 0, float param4 = 0)
    {
        mMoveStatus = status;
    }

    public bool IsAutoPath()
    {
        return mMoveStatus == MoveStatus.SeekPathStatus;
    }

    /// <summary> Walking toward a server-given point (way points left). </summary>
    public bool IsAdjusting
    {
        get { return mMoveStatus == MoveStatus.FollowPathStatus && mWayPoints.Count > 0; }
    }

    public bool IsHavePathNode()
    {
        return mWayPoints.Count > 0 || (IsAutoPath() && !Navigation.IsUnitPathFinish(mObjID));
    }

    public void ClearMoveStatus()
    {
        mMoveStatus = MoveStatus.JoyStickMove;
        mWayPoints.Clear();
        mTargetPostion = Vector3.zero;
        beginMoveTime = 0;
    }

    /// <summary>
    /// Asking again for the destination of the walk under way (callers such as the AI re-ask every
    /// tick) leaves that walk going.
    /// </summary>
    public void SetDestination(Vector3 targetPos)
    {
        if (IsAutoPath() && !Navigation.IsUnitPathFinish(mObjID) &&
            new Vector2(targetPos.x - mTargetPostion.x, targetPos.z - mTargetPostion.z).sqrMagnitude < 0.0001f)
        {
            return;
        }
        BeginSeek(targetPos);
        Navigation.MoveToPointRange(mObjID, targetPos.x, targetPos.z);
    }

    /// <summary>
    /// Runs until both bodies touch (range = sum of the radii).
    /// </summary>
    public void RunToTarget(int targetID)
    {
        ClientCha target = Singleton<ObjManager>.GetInstance().GetObj(targetID);
        BeginSeek(target != null ? target.transCached.position : mTargetPostion);
        float range = mCha.GetRadius() + (target != null ? target.GetRadius() : 0f);
        Navigation.MoveToTargetRange(mObjID, targetID, 0f, range);
    }

    // A server-ordered ("sure") run: started whatever the MOVE flag says (ClientCha checks it for
    // RunTo, not for these).
    public void SureRunToPosition(Vector3 targetPos)
    {
        SetDestination(targetPos);
    }

    public void SureRunToTarget(int targetID)
    {
        RunToTarget(targetID);
    }

    /// <summary>
    /// Stops the native unit's run; ClearMoveStatus then drops the path state.
    /// </summary>
    public void ClearSureRunTo()
    {
        Navigation.StopMove(mObjID);
    }

    private void BeginSeek(Vector3 targetPos)
    {
        if (!IsAutoPath())
        {
            beginMoveTime = Time.time;
        }
        mWayPoints.Clear();
        mMoveStatus = MoveStatus.SeekPathStatus;
        mTargetPostion = targetPos;
        Transform t = mCha.transCached;
        Navigation.SetUnitPosition(mObjID, t.position.x, t.position.y, t.position.z, t.rotation.eulerAngles.y * Mathf.Deg2Rad);
        Navigation.SetSpeed(mObjID, mCha.GetSpeed());
    }

    /// <summary>
    /// Tells the server the next section point of the main player's long path.
    /// </summary>
    public void FindPathForLongPath(Vector3 nextPoint)
    {
        mCha.SendChaMove(nextPoint, mCha.chaRotation, MoveStatus.SeekPathStatus, nextPoint - mCha.transCached.position);
    }

    public void SetWayPoints(List<Vector3> waypoints, bool isNewPath)
    {
        if (isNewPath)
        {
            mWayPoints.Clear();
        }
        mWayPoints.AddRange(waypoints);
    }

    public void SetChaMoveEndPoint(Vector3 waypoint)
    {
        if (mWayPoints.Count > 0)
        {
            mWayPoints[mWayPoints.Count - 1] = waypoint;
        }
        else
        {
            mWayPoints.Add(waypoint);
        }
    }

    public void StopAdjusting()
    {
        mWayPoints.Clear();
        if (mMoveStatus == MoveStatus.FollowPathStatus)
        {
            mMoveStatus = MoveStatus.JoyStickMove;
        }
    }

    public void Obj_SetMapPos(int x, int z, int objID)
    {
        SceneMng scene = Singleton<SceneMng>.GetInstance();
        int mx = (int)ToMapPos(x), mz = (int)ToMapPos(z);
        if (scene.IsValidateIndex(mx, mz))
        {
            scene.Obj_SetMapPos(mx, mz, false, objID);
        }
    }

    /// <summary>
    /// One step along the way points at the character's speed.
    /// </summary>
    public void FollowPathLogic()
    {
        if (mWayPoints.Count == 0)
        {
            return;
        }
        Transform t = mCha.transCached;
        Vector3 delta = mWayPoints[0] - t.position;
        delta.y = 0f;
        float step = mCha.GetSpeed() * Time.deltaTime;
        Vector3 pos = t.position + delta.normalized * step;
        if (delta.magnitude <= step)
        {
            pos = mWayPoints[0];
            mWayPoints.RemoveAt(0);
        }
        if (delta != Vector3.zero)
        {
            mCha.SetChaRotation(Quaternion.LookRotation(delta));
        }
        t.position = new Vector3(pos.x, GetHeight(pos.x, pos.z), pos.z);
        SetRunState(mWayPoints.Count > 0);
        if (mWayPoints.Count == 0)
        {
            mMoveStatus = MoveStatus.JoyStickMove;
            Navigation.SetUnitPosition(mObjID, t.position.x, t.position.y, t.position.z, t.rotation.eulerAngles.y * Mathf.Deg2Rad);
        }
    }

    public void LateUpdate()
    {
        if (mMoveStatus == MoveStatus.FollowPathStatus)
        {
            FollowPathLogic();
            return;
        }
        if (mMoveStatus != MoveStatus.SeekPathStatus)
        {
            return;
        }
        Transform t = mCha.transCached;
        float x = t.position.x, y = t.position.y, z = t.position.z, rot = 0f;
        Navigation.GetUnitPosition(mObjID, ref x, ref y, ref z, ref rot);
        if (x != t.position.x || z != t.position.z)
        {
            t.position = new Vector3(x, GetHeight(x, z), z);
            mCha.SetChaRotation(new Vector3(0f, rot * Mathf.Rad2Deg, 0f));
            SetRunState(true);
        }
        if (Navigation.IsUnitPathFinish(mObjID))
        {
            SetRunState(false);
            mCha.OnPathFinish();
        }
    }

    private void SetRunState(bool run)
    {
        StateManager states = mCha.stateManager;
        if (states == null)
        {
            return;
        }
        if (run)
        {
            states.ChangeState(GlobalDefine.RoleState.STATE_RUN, 0.0f, false);
        }
        else if (states.GetCurrStateType() == GlobalDefine.RoleState.STATE_RUN)
        {
            states.ChangeState(GlobalDefine.RoleState.STATE_IDLE, 0.0f, false);
        }
    }

    /// <summary>
    /// World coordinate to map cell (SceneMng cells are subDivideNum per unit).
    /// </summary>
    public static float ToMapPos(float pos)
    {
        return pos * Singleton<SceneMng>.GetInstance().subDivideNum;
    }

    public static float GetHeight(float x, float z)
    {
        return Singleton<SceneMng>.GetInstance().GetNodePosition((int)ToMapPos(x), (int)ToMapPos(z)).y;
    }

    // Without a loaded map everything is walkable, as in the native pathfinder.
    private static bool IsWalkable(float x, float z)
    {
        SceneMng scene = Singleton<SceneMng>.GetInstance();
        return scene.MapWidth == 0 || scene.IsPass((int)ToMapPos(x), (int)ToMapPos(z));
    }

    public static bool GetWalkablePos(Vector3 from, Vector3 to, out Vector3 hitPos)
    {
        Vector3 normal;
        bool hitBlock;
        return GetWalkablePos(from, to, out hitPos, out normal, out hitBlock);
    }

    /// <summary>
    /// Walks from toward to over the map: hitPos is the farthest walkable point (to itself when the
    /// whole way is clear). False when not even the first step is walkable. Only the terrain grid
    /// blocks, so hitBlock is false and normal zero.
    /// </summary>
    public static bool GetWalkablePos(Vector3 from, Vector3 to, out Vector3 hitPos, out Vector3 normal, out bool hitBlock)
    {
        normal = Vector3.zero;
        hitBlock = false;
        hitPos = from;
        Vector3 delta = to - from;
        delta.y = 0f;
        int steps = Mathf.Max(1, Mathf.CeilToInt(delta.magnitude / PROBE_STEP));
        for (int i = 1; i <= steps; i++)
        {
            Vector3 p = Vector3.Lerp(from, to, (float)i / steps);
            if (!IsWalkable(p.x, p.z))
            {
                return i > 1;
            }
            hitPos = p;
        }
        return true;
    }

    /// <summary>
    /// Walks the cells from (x0, z0) to (x1, z1); returns the index z * width + x of the first blocked
    /// cell, or -1 when the line is clear.
    /// </summary>
    public static int GridLineCast(int x0, int z0, int x1, int z1, int type, int width)
    {
        int dx = Mathf.Abs(x1 - x0), dz = -Mathf.Abs(z1 - z0);
        int sx = x0 < x1 ? 1 : -1, sz = z0 < z1 ? 1 : -1, err = dx + dz;
        while (true)
        {
            if (type == (int)IN_OBSTACLE_GRID.eType_Block && !IsWalkable(x0, z0))
            {
                return z0 * width + x0;
            }
            if (x0 == x1 && z0 == z1)
            {
                return -1;
            }
            int e2 = 2 * err;
            if (e2 >= dz) { err += dz; x0 += sx; }
            if (e2 <= dx) { err += dx; z0 += sz; }
        }
    }
}
