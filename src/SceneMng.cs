/*
 * Holds the current scene's cell grid, portal records, dynamic blocks, safe zones and pooled
 * skill-method objects. InitSceneMapData finds the scene record and hands its map asset to
 * LoadSceneInfo, which fills pooled cell and portal lists from a binary header followed by
 * fixed-layout records. Grid queries such as GetEMU, IsPass and IsPlaced then read those cells,
 * and obstruction and placement calls write to them. Dynamic blocks and safe places live in fixed
 * slot arrays, and each may own a playing effect that is stopped when its slot is freed. Update
 * advances the method units and then the method groups, returning vanished ones to their pools.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GCGame.Table;
using UnityEngine;

public class SceneMng : Singleton<SceneMng>
{
	[HideInInspector]
	public int subDivideNum = 1;

	[HideInInspector]
	public bool bLocalCopyScn;

	[HideInInspector]
	public int iScnPKMode;

	//地图宽度
	public int terrainWidth;

	public int terrainHeight;

	private int terrainWidthMulDivNum;

	private int terrainHeightMulDivNum;

	[HideInInspector]
	public int iScnMaxObjNum;

	public bool ShowTerrainGrid;

	/// <summary>
	/// Fixed slot table; Add, Delete and DeleteAll hard-code the bound 30, so resizing this array
	/// means changing those loops too.
	/// </summary>
	public SceneDynamicBlock[] dynamicBlocks = new SceneDynamicBlock[30];

	/// <summary>
	/// Fixed slot table bounded by the literal 10 in the safe-place methods, so a resize must
	/// change those checks as well.
	/// </summary>
	public SceneSafePlace[] safePlaces = new SceneSafePlace[10];

	/// <summary>
	/// One scanner per shape is reconfigured for every safe place in UpdateSafePlace rather than
	/// allocated per check.
	/// </summary>
	private Circle_Scaner circleScaner = new Circle_Scaner(Vector3.zero, 0f, 0f);

	private Rect_Scaner rectScaner = new Rect_Scaner(Vector3.zero, 0f, 0f, 0f);

	public List<MethodUnit> methodUnitList = new List<MethodUnit>();

	public List<MethodMainGroup> methodGroupList = new List<MethodMainGroup>();

	/// <summary>
	/// Recycled units come back through Store in the remove and update paths below.
	/// </summary>
	public ObjectPoolWithReset<MethodUnit> methodUnitPool = new ObjectPoolWithReset<MethodUnit>(150, 150, null, null);

	public ObjectPoolWithReset<MethodMainGroup> methodGroupPool = new ObjectPoolWithReset<MethodMainGroup>(100, 100, null, null);

	public ObjectPoolWithReset<MethodMain> methodMainPool = new ObjectPoolWithReset<MethodMain>(200, 200, null, null);

	private Vector3 drawOffset = new Vector3(0.5f, 0f, 0.5f);

    private const int EMU_POOL_SIZE = 90000;
    /// <summary>
    /// Cells in row-major order: the cell at column i, row j sits at j * terrainWidthMulDivNum + i.
    /// </summary>
    private List<EMU> mMu;
    private ExtensibleListPool<EMU> emuPool;
    private int realEMUSize;


    private const int PORTAL_POOL_SIZE = 1;
    public List<SPortalUnit> portalList;
    private ExtensibleListPool<SPortalUnit> portalPool;
    private int realPortalSize;

	private float updateInterval;

    /// <summary>
    /// Binds mMu and portalList to the pools' backing lists, so items filled through GetItem are
    /// what the grid and portal lookups read.
    /// </summary>
    public SceneMng()
    {
        emuPool = new ExtensibleListPool<EMU>(EMU_POOL_SIZE);
        this.mMu = emuPool.Data;
        portalPool = new ExtensibleListPool<SPortalUnit>(PORTAL_POOL_SIZE);
        portalList = portalPool.Data;
    }

    /// <summary>
    /// Resets both pools; the grid sizes and the slot arrays keep their values.
    /// </summary>
    public void Clear()
    {
        if (emuPool != null)
            emuPool.Clear();
        if (portalPool != null)
            portalPool.Clear();
    }

    private void Init()
    {
    }

    /// <summary>
    /// Static, so numbering carries across every SceneMng instance.
    /// </summary>
    private static ushort objIDCount = 0;

	/// <summary>
	/// Prefix increment, so the first ID is 1; in C#'s default unchecked context the ushort wraps
	/// to 0 after 65535.
	/// </summary>
	public ushort GenObjID()
	{
		return ++objIDCount;
	}

	public int MapWidth
	{
		get
		{
			return terrainWidth;
		}
	}

	public int MapDepth
	{
		get
		{
			return terrainHeight;
        }
	}

	/// <summary>
	/// Takes subdivided cell indices; any out-of-range index or missing cell yields Vector3.zero,
	/// which callers cannot tell apart from a real origin.
	/// </summary>
	public Vector3 GetNodePosition(int x, int z)
	{
        if (x >= 0 && z >= 0 && x < this.terrainWidthMulDivNum && z < this.terrainHeightMulDivNum)
        {
            EMU eMU = GetEMU(x, z);
            if (eMU != null)
                return eMU.pos;
        }
		return Vector3.zero;
	}

	public void SetAstarWalkable(int x, int z, bool walkable)
	{
		Gizmos.DrawCube(GetNodePosition(x, z), Vector3.one * 0.3f);
	}

	/// <summary>
	/// Bounds are the subdivided counts from the map header, not MapWidth and MapDepth.
	/// </summary>
	public bool IsValidateIndex(int x, int z)
	{
		if (x >= 0 && x < this.terrainWidthMulDivNum && z >= 0 && z < this.terrainHeightMulDivNum)
		{
			return true;
		}
		return false;
	}

	public void InitSceneMapData(int sceneID)
	{
        //黑暗城无地图，防止忘记配置错误
        if (sceneID == 0)
            return;

		Tab_SceneInfo SceneRecord = TableManager.GetSceneInfoByID(sceneID, 0);
		if (SceneRecord != null)
		{
			// The scene table's FileName plus ".scn.txt" names the binary map loaded by
			// LoadSceneInfo.
			TextAsset textAsset = BundleManager.LoadMapData(SceneRecord.FileName + ".scn.txt");
            this.LoadSceneInfo(textAsset);
			// Only the value 1 turns the local-copy flag on.
			bLocalCopyScn = (SceneRecord.LocalCopyScn == 1);
			iScnMaxObjNum = SceneRecord.ThingLimit;
		}
	}

	private void OnDestry()
	{
	}


    /// <summary>
    /// Reads strictly in file order: header, then width × height cell records, then wPointNum
    /// portal records, so any field change here shifts every later read.
    /// </summary>
    public void LoadSceneInfo(TextAsset textasset)
    {
        Stream stream = new MemoryStream(textasset.bytes);
        BinaryReader reader = new BinaryReader(stream);
        SMapFileHeader temp = new SMapFileHeader();

        // Header is an 8-char tag, a float version, eight ushort counts and then the reserve words
        // whose count is set by SMapFileHeader.
        temp.szTag = reader.ReadChars(8);
        temp.fVer = reader.ReadSingle();
        temp.wCx = reader.ReadUInt16();
        temp.wCy = reader.ReadUInt16();
        temp.wPointNum = reader.ReadUInt16();
        temp.wDestroyModelNum = reader.ReadUInt16();
        temp.wWaterNum = reader.ReadUInt16();
        temp.wRoleNum = reader.ReadUInt16();
        temp.wBeastieNum = reader.ReadUInt16();
        temp.wTriBlockNum = reader.ReadUInt16();

        for (int i = 0; i < temp.wReserve.Length; i++)
        {
            temp.wReserve[i] = reader.ReadUInt16();
        }

        // The header stores the subdivided cell counts; these bound every grid index check.
        terrainWidthMulDivNum = temp.wCx;
        terrainHeightMulDivNum = temp.wCy;

        // Integer division gives the coarse map size; with subDivideNum 2 and wCx 256,
        // terrainWidth is 128.
        terrainWidth = terrainWidthMulDivNum / subDivideNum;
        terrainHeight = terrainHeightMulDivNum / subDivideNum;

        // Width × height records follow, read in the same row-major order GetEMU uses.
        realEMUSize = terrainWidthMulDivNum * terrainHeightMulDivNum;
        for (int i = 0; i < realEMUSize; ++i)
        {
            EMU emu = null;
            if (emuPool.GetItem(i, out emu))
            {
                emu.pos.x = reader.ReadSingle();
                emu.pos.y = reader.ReadSingle();
                emu.pos.z = reader.ReadSingle();
                // This value, the reserve byte and the trailing object ID are read only to keep
                // the reader on the 16-byte record layout.
                UInt16 backpos = reader.ReadUInt16();
                emu.wPlantID = reader.ReadUInt16();
                emu.bAttrib = reader.ReadSByte();
                sbyte reserve = reader.ReadSByte();
                UInt16 objId = reader.ReadUInt16();
            }
        }

        // Each portal record is length-prefixed: an Int32 char count, that many chars, two Int32
        // coordinates, two bytes and a ushort.
        realPortalSize = temp.wPointNum;
        for (int i = 0; i < realPortalSize; ++i)
        {
            int prevScnSize = 0;
            prevScnSize = reader.ReadInt32();

            SPortalUnit portalUnit = null;
            if (portalPool.GetItem(i, out portalUnit))
            {
                portalUnit.szPrevScn = reader.ReadChars(prevScnSize);
                portalUnit.gpPos.x = reader.ReadInt32();
                portalUnit.gpPos.y = reader.ReadInt32();
                portalUnit.bDir = reader.ReadByte();
                portalUnit.bType = reader.ReadByte();
                portalUnit.wReserve = reader.ReadUInt16();
            }
        }
        stream.Close();
    }


    /// <summary>
    /// Returns null outside the grid, so callers that index without checking must stay in range
    /// themselves.
    /// </summary>
    public EMU GetEMU(int i, int j)
    {
        if (i < 0 || i >= terrainWidthMulDivNum || j < 0 || j >= terrainHeightMulDivNum)
            return null;
        return mMu[j * terrainWidthMulDivNum + i];
    }

    /// <summary>
    /// 查询地格是否被放置了物体，供放置摆放逻辑检查
    /// </summary>
    public bool IsPlaced(int x, int z, int objID)
    {
        // True when the cell is free (wObjID 0xFFFF) or already held by objID; false off-grid or
        // when another object holds it.
        EMU emu = GetEMU(x, z);
        if (emu == null)
            return false;
        if (emu.wObjID != 0xFFFF && emu.wObjID != objID)
            return false;
        return true;
    }
    /// <summary>
    /// 获取当前地图格子是否可以行走，如果可以站立，则检查是否有物体遮挡，如果有，还要检查物体ID相同否
    /// </summary>
    public bool IsPass(int x, int z, uint objID = 0xFFFF)
    {
        // The default objID 0xFFFF skips the occupant test; a real ID is blocked only by a
        // different occupant, and the cell's own pass flag decides the rest.
        EMU emu = GetEMU(x, z);
        if (emu == null)
            return false;
        if (objID != 0xFFFF && emu.wObjID != 0xFFFF && emu.wObjID != objID)
            return false;
        return emu.IsMapPass();
    }


    /// <summary>
    /// Bit 0 of bAttrib marks a blocked cell; only when it is clear is the object ID written and
    /// true returned.
    /// </summary>
    public bool Obj_SetMapPos(int x, int z, bool booForce, int objID)
    {
        if ((GetEMU(x, z).bAttrib & 1) == 0)
        {
            GetEMU(x, z).wObjID = (ushort)objID;
            return true;
        }
        else
            return false;
    }
	/// <summary>
	/// Editor gizmo pass that draws a near-full-size cube on every cell whose IsMapPass is false.
	/// </summary>
	public void DrawAstarUnWalkable()
	{
		if (ShowTerrainGrid)
		{
			for (int i = 0; i < this.terrainWidthMulDivNum; i++)
			{
				for (int j = 0; j < this.terrainHeightMulDivNum; j++)
				{
					if (!GetEMU(i, j).IsMapPass())
					{
                        Gizmos.DrawCube(mMu[j * this.terrainWidthMulDivNum + i].pos, Vector3.one * 0.98f);
					}
				}
			}
		}
	}

	/// <summary>
	/// Draws one line per row from its first to its last cell, then one per column from row 0 to
	/// the last row, all flattened to height y.
	/// </summary>
	public void DrawTerrainGrid(int y)
	{
		if (ShowTerrainGrid && this.mMu != null)
		{
			Vector3 a = new Vector3();
			Vector3 b = new Vector3();
			Gizmos.color = Color.black;
			for (int j = 0; j < terrainHeightMulDivNum; j++)
			{
                a = this.mMu[j * this.terrainWidthMulDivNum].pos;
				a.y = y;
                b = this.mMu[(j + 1) * this.terrainWidthMulDivNum - 1].pos;
				b.y = y;
				Gizmos.DrawLine(a, b);
			}
			// Start index of the final row, so lastRowStart + k is column k's bottom cell.
			int lastRowStart = realEMUSize - terrainWidthMulDivNum;
			for (int k = 0; k < this.terrainWidthMulDivNum; k++)
			{
                a = this.mMu[k].pos;
				a.y = y;
                b = this.mMu[lastRowStart + k].pos;
				b.y = y;
				Gizmos.DrawLine(a, b);
			}
		}
	}

	/// <summary>
	/// A non-negative ScnType argument overrides the record; type 100 is the one tested.
	/// </summary>
	public static bool IsTongScene(Tab_SceneInfo info, short ScnType = -1)
	{
		if (info == null && ScnType == -1)
		{
			return false;
		}
		if (ScnType >= 0)
		{
			return ScnType == 100;
		}
		return info.ScnType == 100;
	}

	//ScnType > 0
	public static bool IsCopyScene(Tab_SceneInfo info, short ScnType = -1)
	{
		// The record takes priority over the argument here, and any positive type counts, so 100,
		// 102 and 110 scenes are copy scenes too.
		if (info != null)
		{
			return info.ScnType > 0;
		}
		return ScnType > 0;
	}

	/// <summary>
	/// Null info gives false; only type 102 matches.
	/// </summary>
	public static bool IsDuelScn(Tab_SceneInfo info)
	{
		if (info == null)
		{
			return false;
		}
		return info.ScnType == 102;
	}

    /// <summary>
    /// Looks the record up itself; a missing record gives false, and only type 110 matches.
    /// </summary>
    public static bool IsCutsceneScn(int sceneId)
    {
        Tab_SceneInfo SceneRecord = TableManager.GetSceneInfoByID(sceneId, 0);

        if (SceneRecord == null)
            return false;

        return SceneRecord.ScnType == 110;
    }

    /// <summary>
    /// Tests only the argument, so the default -1 always gives false.
    /// </summary>
    public static bool IsPrisonFuben(short ScnType = -1)
    {
        return ScnType == 30;
    }

	/// <summary>
	/// Walkable clears every attribute bit; otherwise the attribute is passed through Occupy and
	/// the result is stored.
	/// </summary>
	private void SetGridWalkable(int i, int j, bool bWalkable)
	{
		if (bWalkable)
		{
            mMu[j * this.terrainWidthMulDivNum + i].bAttrib = 0;
		}
		else
		{
            mMu[j * this.terrainWidthMulDivNum + i].bAttrib = (sbyte)this.mMu[i].Occupy(mMu[j * this.terrainWidthMulDivNum + i].bAttrib, true);
		}
	}
    
	/// <summary>
	/// Marks the cells along the segment from (x0f, y0f) to (x1f, y1f) after truncating both ends
	/// to ints; the end cell itself is never marked.
	/// </summary>
	public void SetMapObstructions(int type, float x0f, float y0f, float x1f, float y1f, bool bWalkable)
	{
		int startX = (int)x0f;
		int startY = (int)y0f;
		int endX = (int)x1f;
		int endY = (int)y1f;
		// Each step is -1, 0 or 1 per axis, so the walk moves one cell at a time toward the end.
		int stepX = (startX < endX) ? 1 : ((endX < startX) ? -1 : 0);
		int stepY = (startY < endY) ? 1 : ((endY < startY) ? -1 : 0);
		int curX = startX;
		int curY = startY;
		while (true)
		{
			// Reaching the end stops the walk, so a zero-length segment marks nothing.
			if (curX == endX && curY == endY)
			{
				return;
			}
			SetGridWalkable(curX, curY, bWalkable);
			// Once one axis is done or has no step, the walk runs straight along the other axis.
			if (stepX == 0 || curX == endX)
			{
				curY += stepY;
				continue;
			}
			if (stepY == 0 || curY == endY)
			{
				curX += stepX;
				continue;
			}
			// Tests the cell edge the walk would cross next: its two corners lie on the upper edge
			// when stepY is 1 and on the lower edge when stepY is -1.
			float leftX = (float)curX;
			float rightX = (float)(curX + 1);
			float edgeY = (float)(curY + (stepY + 1) / 2);
			// Normal of the segment direction; the sign of a dot product with it tells which side
			// of the line a corner lies on.
			Vector2 normal = new Vector2((float)(endY - startY), (float)(-(float)(endX - startX)));
			float leftSide = Vector2.Dot(new Vector2(leftX, edgeY) - new Vector2((float)startX, (float)startY), normal);
			float rightSide = Vector2.Dot(new Vector2(rightX, edgeY) - new Vector2((float)startX, (float)startY), normal);
			// Both corners on one side means the line misses that edge, so move in X; e.g. (0,0)
			// to (2,1) marks (0,0), (1,0), (1,1).
			if ((leftSide < 0f && rightSide < 0f) || (leftSide > 0f && rightSide > 0f))
			{
				curX += stepX;
			}
			else
			{
				curY += stepY;
			}
		}
	}

	/// <summary>
	/// Returns the slot used or -1; an out-of-range addIndex picks the first free slot, and -1
	/// comes back when all 30 slots are full.
	/// </summary>
	public int AddDynamicBlock(Vector2 startPos, Vector2 endPos, int addIndex = -1, int effectID = -1)
	{
		if (dynamicBlocks == null)
		{
			return -1;
		}
		bool flag = true;
		if (addIndex < 0 || addIndex >= 30)
		{
			flag = false;
			for (int i = 0; i < 30; i++)
			{
				if (dynamicBlocks[i] == null)
				{
					addIndex = i;
					flag = true;
					break;
				}
			}
		}
		if (!flag)
		{
			return -1;
		}
		// An occupied target slot is deleted first so its effect is stopped before the slot is
		// replaced.
		if (dynamicBlocks[addIndex] != null)
		{
			DeleteDynamicBlock(addIndex);
		}
		// Stays 0 when no effect plays, and that 0 is what Delete later passes to StopEffect.
		uint eGID = 0u;
		if (effectID > 0)
		{
			Vector3 vector = GlobalFunction.Vector2ToVector3(endPos - startPos);
			Vector3 rot = new Vector3(vector.z, 0f, -vector.x);
			// The effect sits at the segment midpoint on the ground height and faces perpendicular
			// to the segment.
			Vector3 pos = GlobalFunction.Vector2ToVector3(startPos) + vector.magnitude * 0.5f * vector.normalized;
			pos.y = PathFinder.GetHeight(pos.x, pos.z);
			GameManager.gameManager.EffectManager.PlayEffect(effectID, null, pos, Quaternion.LookRotation(rot), -1f, out eGID, 0, false, 1f, null, null);
		}
		dynamicBlocks[addIndex] = new SceneDynamicBlock(startPos, endPos, eGID);
		return addIndex;
	}

	/// <summary>
	/// Out-of-range or empty slots are ignored; otherwise the effect is stopped before the slot is
	/// cleared.
	/// </summary>
	public void DeleteDynamicBlock(int deleteIndex)
	{
		if (dynamicBlocks == null)
		{
			return;
		}
		if (deleteIndex < 0 || deleteIndex >= 30)
		{
			return;
		}
		if (dynamicBlocks[deleteIndex] == null)
		{
			return;
		}
		GameManager.gameManager.EffectManager.StopEffect(dynamicBlocks[deleteIndex].effectGlobalID);
		dynamicBlocks[deleteIndex] = null;
	}

	public void DeleteAllDynamicBlock()
	{
		if (dynamicBlocks == null)
		{
			return;
		}
		for (int i = 0; i < 30; i++)
		{
			if (dynamicBlocks[i] != null)
			{
				GameManager.gameManager.EffectManager.StopEffect(dynamicBlocks[i].effectGlobalID);
				dynamicBlocks[i] = null;
			}
		}
	}

	/// <summary>
	/// Same slot rules as AddDynamicBlock; _param1 and _param2 are read as the circle radius, or as
	/// the rect width and length.
	/// </summary>
	public int AddSafePlace(Vector2 _center, SceneSafePlace.SafePlaceType _type, float _angle = 0f, float _param1 = 0f, float _param2 = 0f, int addIndex = -1, int effectID = -1)
	{
		if (safePlaces == null)
		{
			return -1;
		}
		bool flag = true;
		if (addIndex < 0 || addIndex >= 10)
		{
			flag = false;
			for (int i = 0; i < 10; i++)
			{
				if (safePlaces[i] == null)
				{
					addIndex = i;
					flag = true;
					break;
				}
			}
		}
		if (!flag)
		{
			return -1;
		}
		// With no effect the stored ID stays 0.
		uint eGID = 0u;
		if (effectID > 0)
		{
			Vector3 pos = GlobalFunction.Vector2ToVector3(_center);
			pos.y = PathFinder.GetHeight(pos.x, pos.z);
			GameManager.gameManager.EffectManager.PlayEffect(effectID, null, pos, Quaternion.Euler(0f, _angle, 0f), -1f, out eGID, 0, false, 1f, null, null);
		}
		safePlaces[addIndex] = new SceneSafePlace(_center, _type, _angle, _param1, _param2, eGID);
		return addIndex;
	}

	/// <summary>
	/// Ignores out-of-range or empty slots, otherwise stops the slot's effect and then frees it.
	/// </summary>
	public void DeleteSafePlace(int deleteIndex)
	{
		if (safePlaces == null)
		{
			return;
		}
		if (deleteIndex < 0 || deleteIndex >= 10)
		{
			return;
		}
		if (safePlaces[deleteIndex] == null)
		{
			return;
		}
		GameManager.gameManager.EffectManager.StopEffect(safePlaces[deleteIndex].effectGlobalID);
		safePlaces[deleteIndex] = null;
	}

	public void DeleteAllSafePlace()
	{
		if (safePlaces == null)
		{
			return;
		}
		for (int i = 0; i < 10; i++)
		{
			if (safePlaces[i] != null)
			{
				GameManager.gameManager.EffectManager.StopEffect(safePlaces[i].effectGlobalID);
				safePlaces[i] = null;
			}
		}
	}

	/// <summary>
	/// Units are updated before groups each frame.
	/// </summary>
	public void Update()
	{
		UpdateMethodUnit();
		UpdateMethodMainGroup();
	}

	/// <summary>
	/// Visits every character object that is a player and checks it against the filled safe places,
	/// stopping at the first zone that contains it.
	/// </summary>
	public void UpdateSafePlace(float delta)
	{
		Dictionary<int, ObjPELRERA>.Enumerator enumeratorByType = Singleton<ObjManager>.Instance.GetEnumeratorByType(GlobalDefine.ObjType.OBJTYPE_CHA);
		while (enumeratorByType.MoveNext())
		{
			ClientCha clientCha = enumeratorByType.Current.Value as ClientCha;
			if (clientCha == null)
			{
				continue;
			}
			if (!clientCha.IsPlayer())
			{
				continue;
			}
			bool flag = false;
			if (safePlaces != null)
			{
				for (int i = 0; i < 10; i++)
				{
					if (safePlaces[i] == null)
					{
						continue;
					}
					// Only circle and rect places get a scanner; any other type is skipped.
					IScaner scaner = null;
					if (safePlaces[i].type == SceneSafePlace.SafePlaceType.SAFE_PLACE_TYPE_CIRCLE)
					{
						circleScaner.scanCenter = GlobalFunction.Vector2ToVector3(safePlaces[i].center);
						circleScaner.circleRadius = safePlaces[i].param1;
						scaner = circleScaner;
					}
					else if (safePlaces[i].type == SceneSafePlace.SafePlaceType.SAFE_PLACE_TYPE_RECT)
					{
						rectScaner.scanCenter = GlobalFunction.Vector2ToVector3(safePlaces[i].center);
						rectScaner.rectWidth = safePlaces[i].param1;
						rectScaner.rectLength = safePlaces[i].param2;
						rectScaner.rectForwardAngle = safePlaces[i].angle;
						scaner = rectScaner;
					}
					if (scaner == null)
					{
						continue;
					}
					if (scaner.Scan(clientCha))
					{
						flag = true;
						break;
					}
				}
			}
		}
	}

	/// <summary>
	/// A duplicate is logged and ignored; a grouped unit with a model first merges in the hit set
	/// of the first existing unit of the same group.
	/// </summary>
	public void AddMethodUnit(MethodUnit methodUnit)
	{
		if (methodUnitList.Contains(methodUnit))
		{
			Debug.LogError("重复添加MethodUnit!");
			return;
		}
		if (methodUnit.unitGroup > 0 && methodUnit.methodMainModel != null)
		{
			for (int i = 0; i < methodUnitList.Count; i++)
			{
				if (methodUnit.IsSameGroup(methodUnitList[i]))
				{
					methodUnit.beAttackChaSet.UnionWith(methodUnitList[i].beAttackChaSet);
					break;
				}
			}
		}
		methodUnitList.Add(methodUnit);
	}

	/// <summary>
	/// Returns the unit to the pool before dropping it from the list.
	/// </summary>
	public void RemoveMethodUnit(MethodUnit methodUnit)
	{
		if (!methodUnitList.Contains(methodUnit))
		{
			Debug.LogError("删除不存在的MethodUnit!");
			return;
		}
		methodUnitPool.Store(methodUnit);
		methodUnitList.Remove(methodUnit);
	}

	public void RemoveAllMethodUnit()
	{
		for (int index = methodUnitList.Count - 1; index >= 0; index--)
		{
			methodUnitPool.Store(methodUnitList[index]);
		}
		methodUnitList.Clear();
	}

	/// <summary>
	/// The reverse loop lets RemoveAt run without skipping items, and vanished units are pooled
	/// before the survivors are updated.
	/// </summary>
	public void UpdateMethodUnit()
	{
		for (int index = methodUnitList.Count - 1; index >= 0; index--)
		{
			if (methodUnitList[index].IsVanish())
			{
				methodUnitPool.Store(methodUnitList[index]);
				methodUnitList.RemoveAt(index);
			}
		}
		for (int i = 0; i < methodUnitList.Count; i++)
		{
			methodUnitList[i].Update();
		}
	}

	/// <summary>
	/// A duplicate is logged and not added again.
	/// </summary>
	public void AddMethodMainGroup(MethodMainGroup methodGroup)
	{
		if (methodGroupList.Contains(methodGroup))
		{
			Debug.LogError("重复添加MethodMainGroup!");
		}
		else
		{
			methodGroupList.Add(methodGroup);
		}
	}

	/// <summary>
	/// A missing group is logged; otherwise it goes back to the pool and leaves the list.
	/// </summary>
	public void RemoveMethodMainGroup(MethodMainGroup methodGroup)
	{
		if (!methodGroupList.Contains(methodGroup))
		{
			Debug.LogError("删除不存在的MethodMainGroup!");
			return;
		}
		methodGroupPool.Store(methodGroup);
		methodGroupList.Remove(methodGroup);
	}

	public void RemoveAllMethodMainGroup()
	{
		for (int index = methodGroupList.Count - 1; index >= 0; index--)
		{
			methodGroupPool.Store(methodGroupList[index]);
		}
		methodGroupList.Clear();
	}

	/// <summary>
	/// Same two passes as UpdateMethodUnit: pool vanished groups in reverse, then update those that
	/// remain.
	/// </summary>
	public void UpdateMethodMainGroup()
	{
		for (int index = methodGroupList.Count - 1; index >= 0; index--)
		{
			if (methodGroupList[index].IsVanish())
			{
				methodGroupPool.Store(methodGroupList[index]);
				methodGroupList.RemoveAt(index);
			}
		}
		for (int i = 0; i < methodGroupList.Count; i++)
		{
			methodGroupList[i].Update();
		}
	}
}
