/*
 * Wraps the native "pathfinder" plugin through P/Invoke. Awake registers the path-ready callback
 * and uploads a walkability grid built from SceneMng, after which other code moves and queries
 * units through the static extern functions. When the plugin reports a ready path for the main
 * player's object ID, the client's move-sending coroutine starts unless client-only pathfinding is
 * set. SetMapObstructionsLine applies one obstruction to both the native grid and SceneMng.
 */
using System.Runtime.InteropServices;
using UnityEngine;
using AOT;

public class Navigation : MonoBehaviour
{
    /// <summary>
    /// InitTerrain receives the map size divided by this with integer division, while the flag
    /// array keeps full resolution; a 256 by 128 map is passed as 64 by 32.
    /// </summary>
    const int TERRAIN_TILE_SIZE = 4;
    /// <summary>
    /// Native callbacks must be static methods marked MonoPInvokeCallback for AOT platforms.
    /// The ready handler's delegate is kept in a static field, as the native side holds its pointer.
    /// </summary>
    public delegate void CallBack(uint ent);
    static readonly CallBack s_OnPathReady = OnPathReady;

    /// <summary>
    /// The death parameter receives the map depth.
    /// </summary>
    [DllImport("pathfinder", EntryPoint = "InitTerrain")]
	public static extern void InitTerrain(int width, int death, byte[] obstructs, bool bLocalCopyScn, bool bLowFindPath);

	[DllImport("pathfinder", EntryPoint = "GameEnd")]
	public static extern void GameEnd();

	[DllImport("pathfinder", EntryPoint = "GetUnitPosition")]
	public static extern void GetUnitPosition(uint ent, ref float x, ref float y, ref float z, ref float rotation);

	[DllImport("pathfinder", EntryPoint = "AddUnit")]
	public static extern int AddUnit(uint ent, float radio, float x, float y, float z, float rotation);

	[DllImport("pathfinder", EntryPoint = "RemoveUnit")]
	public static extern void RemoveUnit(uint ent);
	
	[DllImport("pathfinder", EntryPoint = "SetUnitPosition")]
	public static extern void SetUnitPosition(uint ent, float x, float y, float z, float rotation);

	[DllImport("pathfinder", EntryPoint = "UpdateTick")]
	public static extern void UpdateTick(float dt);

	[DllImport("pathfinder", EntryPoint = "UpdateEvent")]
	public static extern void UpdateEvent(float dt);

	[DllImport("pathfinder", EntryPoint = "MoveToPointRange")]
	public static extern void MoveToPointRange(uint ent, float x, float z);

	[DllImport("pathfinder", EntryPoint = "MoveToTargetRange")]
	public static extern void MoveToTargetRange(uint ent, int ent_target, float minRange, float maxRange);
	
	[DllImport("pathfinder", EntryPoint = "MoveToFormationOffset")]
	public static extern void MoveToFormationOffset(uint ent, int target_ent, float x, float z);
	
	[DllImport("pathfinder", EntryPoint = "StopMove")]
    public static extern void StopMove(uint ent);

    [DllImport("pathfinder", EntryPoint = "IsUnitPathFinish")]
    public static extern bool IsUnitPathFinish(uint ent);

    [DllImport("pathfinder", EntryPoint = "SetUnitPathFinish")]
    public static extern void SetUnitPathFinish(uint ent, bool bFinish);

    [DllImport("pathfinder", EntryPoint = "SetSpeed")]
    public static extern void SetSpeed(uint ent, float speed);

    [DllImport("pathfinder", EntryPoint = "SetMapObstructions")]
    public static extern void SetMapObstructions(int type, float x0, float z0, float x1, float z1, bool bWalkable);

	/// <summary>
	/// Fills a caller-allocated float array; length tells the native side how many floats it may
	/// write.
	/// </summary>
	[DllImport("pathfinder", EntryPoint = "GetCurrentPath")]
	public static extern bool GetCurrentPath(uint ent, float[] path, int length);

    [DllImport("pathfinder", EntryPoint = "SetPathFinishCallback")]
    public static extern void SetPathFinishCallback(CallBack cb);

    [DllImport("pathfinder", EntryPoint = "SetPathReadyCallback")]
    public static extern void SetPathReadyCallback(CallBack cb);

    [DllImport("pathfinder", EntryPoint = "SetUsePathFinderThread")]
    public static extern void SetUsePathFinderThread(bool bUse);

    [DllImport("pathfinder", EntryPoint = "FindNearestPassablePos")]
    public static extern void FindNearestPassablePos(ref float x, ref float z);

	/// <summary>
	/// Registers the callback before uploading terrain.
	/// </summary>
	private void Awake()
	{
        SetPathReadyCallback(s_OnPathReady);
		SetTerrainObstruction();
    }

	/// <summary>
	/// Builds a row-major walkability array, 1 passable and 0 blocked, at index j * width + i; with
	/// width 10, cell (3,2) lands at 23.
	/// </summary>
	private void SetTerrainObstruction()
	{
		int width = Singleton<SceneMng>.GetInstance().MapWidth;
        int depth = Singleton<SceneMng>.GetInstance().MapDepth;

		FlagArray = new byte[width * depth];
        for (int i = 0; i < width; i++)
        {
            for (int j = 0; j < depth; j++)
            {
                if (Singleton<SceneMng>.GetInstance().GetEMU(i, j).IsMapPass())
                    FlagArray[j * width + i] = 1;
                else
                    FlagArray[j * width + i] = 0;
            }
        }
        bool bLowFindPath = false;
        InitTerrain(width / TERRAIN_TILE_SIZE, depth / TERRAIN_TILE_SIZE, FlagArray,
            Singleton<SceneMng>.GetInstance().bLocalCopyScn, bLowFindPath);

        // The native side got its copy during InitTerrain; clearing the field drops the managed
        // array.
        FlagArray = null;
	}

	[MonoPInvokeCallback(typeof(CallBack))]
	private static void OnPathFinished(uint ent)
	{
    }

    [MonoPInvokeCallback(typeof(CallBack))]
    public static void OnPathReady(uint ent)
    {
        ClientCha clientCha = Singleton<ObjManager>.GetInstance().PlayerCha;
        if (clientCha != null)
        {
            uint main_ent = (uint)clientCha.objID;
            if (ent == main_ent)
            {
                if (!ClientCI.bFindPathClientOnly)
                {
                    clientCha.StartCoroutine(ClientCI.GetClientCI().WaitPathToSendMove());
                }
            }
        }
    }

    /// <summary>
    /// Applies the same obstruction with type 0 to the native grid and to SceneMng, so their
    /// walkability agrees.
    /// </summary>
    public static void SetMapObstructionsLine(float x0, float z0, float x1, float z1, bool bWalkable )
    {
        SetMapObstructions(0, x0, z0, x1, z1, bWalkable);
        Singleton<SceneMng>.GetInstance().SetMapObstructions(0, x0, z0, x1, z1, bWalkable);
    }

    public bool ShowTerrainTile;
    
    private byte[] FlagArray;
}
