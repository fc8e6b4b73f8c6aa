/*
 * Data types for scene maps: integer grid points, per-cell map units whose attribute byte packs
 * passability bits, the map file header, portal records, and the dynamic blocks and safe places a
 * scene adds at runtime. MU and EMU store a world position with swapped axes plus a bit-flag
 * attribute. The other classes are holders filled through their constructors.
 */
#define MOBILE

#define HAIT1

using UnityEngine;
using Games.GlobeDefine;
using Games.Scene;
using GCGame.Table;
using GCGame;

/// <summary>
/// Map data
/// </summary>
public class GPOINT
{

    public int x;
    public int y;

    public GPOINT()
    {
        x = 0;
        y = 0;
    }

    public GPOINT(int x0, int y0)
    {
        x = x0;
        y = y0;
    }

    public int X()
    {
        return x;
    }

    public int Y()
    {
        return y;
    }

    public int RefX()
    {
        return x;
    }

    public int RefY()
    {
        return y;
    }

    public int GetX()
    {
        return x;
    }

    public int GetY()
    {
        return y;
    }

    public void SetX(int x0)
    {
        x = x0;
    }

    public void SetY(int y0)
    {
        y = y0;
    }

    public GPOINT Set(int x0, int y0)
    {
        x = x0;
        y = y0;

        return this;
    }

    /// <summary>
    /// Uses a Chebyshev distance below 2, so it is true for the same cell or any of its eight
    /// neighbours. For example, (5,5) and (6,4) are close, but (5,5) and (7,5) are not.
    /// </summary>
    public bool IsCloseTo(GPOINT gp)
    {
        if (Mathf.Abs(x - gp.x) < 2 && Mathf.Abs(y - gp.y) < 2)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
}

/// <summary>
/// One map cell. X maps to pos.z, Y to pos.x and height to pos.y, so map (x, y) is world (z, x).
/// </summary>
public class MU
{
    public Vector3 pos;

    public ushort wPlantID;

    /// <summary>
    /// Bit flags defined by the EMU_MASK constants. Because it is an sbyte, any value with the 128
    /// bit set reads as negative.
    /// </summary>
    public sbyte bAttrib;

    private const sbyte EMU_MASK_OCCUPIED = 1;
    private const sbyte EMU_MASK_BldUp = 2;
    private const sbyte EMU_MASK_MayShoot = 4;
    private const sbyte EMU_MASK_TRIGGERPOINT = 8;
    private const sbyte EMU_MASK_Middle = 16;
    private const sbyte EMU_MASK_High = 32;
    /// <summary>
    /// 128 does not fit in an sbyte, so this mask is a byte and callers cast through byte to apply
    /// it.
    /// </summary>
    private const byte EMU_MASK_USE = 128;

    public MU()
    {
        pos = Vector3.zero;
        wPlantID = 0;
        bAttrib = 0;
    }

    public float GetHigh()
    {
        return pos.y;
    }

    public float GetX()
    {
        return pos.z;
    }

    public float GetY()
    {
        return pos.x;
    }

    public void SetHigh(float i)
    {
        pos.y = i;
    }

    public void SetX(float i)
    {
        pos.z = i;
    }

    public void SetY(float i)
    {
        pos.x = i;
    }

    private void SetAttrib(sbyte b)
    {
        bAttrib = b;
    }

    private void SetAttribOR(sbyte b)
    {
        bAttrib = (sbyte)(bAttrib | b);
    }

    private bool IsOnlyUse(byte bAttrib)
    {
        return bAttrib == EMU_MASK_USE;
    }

    /// <summary>
    /// Works on the bAttrib parameter, which shadows the field, and only returns the result, so
    /// callers must store it. Setting ORs in USE and OCCUPIED, so 0 becomes 129, which is sbyte
    /// -127. Clearing drops the occupied, middle, high and may-shoot bits, and a value left with
    /// only USE becomes 0: -127 becomes -128, then 0.
    /// </summary>
    public sbyte Occupy(sbyte bAttrib, bool boo)
    {
        if (boo)
        {
            bAttrib = (sbyte)((byte)bAttrib | EMU_MASK_USE);
            bAttrib |= EMU_MASK_OCCUPIED;
        }
        else
        {
            bAttrib &= ~EMU_MASK_OCCUPIED;
            bAttrib &= ~EMU_MASK_Middle;
            bAttrib &= ~EMU_MASK_High;
            bAttrib &= ~EMU_MASK_MayShoot;
            if (IsOnlyUse((byte)bAttrib))
            {
                bAttrib = 0;
            }
        }

        return bAttrib;
    }

    private void SetNoMapPass(bool boo)
    {
        Occupy(bAttrib, boo);
    }

    private bool IsUse(byte bAttrib)
    {
        return (bAttrib & EMU_MASK_USE) != 0;
    }

    /// <summary>
    /// A type bit counts only when the USE bit is also set.
    /// </summary>
    private bool IsEmuMask(sbyte bAttrib, sbyte bType)
    {
        return IsUse((byte)bAttrib) && ((bAttrib & bType) != 0);
    }

    private void SetEmuMask(byte bAttrib, sbyte bType, bool boo)
    {
        if (boo)
        {
            bAttrib |= EMU_MASK_USE;
            bAttrib |= (byte)bType;
        }
        else
        {
            bAttrib = 0;//清空
        }
    }

    private void SetNoOnePass(bool boo) //建筑物
    {
        //端点，封闭性

        Occupy(bAttrib, boo);
        SetEmuMask((byte)bAttrib, EMU_MASK_High, boo);
    }

    /// <summary>
    /// A cell is passable whenever the field's OCCUPIED bit is clear, regardless of the USE bit.
    /// </summary>
    public bool IsMapPass()
    {
        return !IsOccupied(bAttrib);
    }

    public bool IsOccupied(sbyte bAttrib)
    {
        return (bAttrib & EMU_MASK_OCCUPIED) > 0;
    }
}


public class EMU : MU
{
    public ushort wObjID;

    public EMU()
    {
        // Starts at ushort.MaxValue rather than 0.
        wObjID = 65535;
    }
}

public class SMapFileHeader
{
    public char[] szTag;
    public float fVer;
    public ushort wCx;
    public ushort wCy;
    public ushort wPointNum;
    public ushort wDestroyModelNum;
    public ushort wWaterNum;
    public ushort wRoleNum;
    public ushort wBeastieNum;
    public ushort wTriBlockNum;
    public ushort[] wReserve;

    /// <summary>
    /// szTag defaults to an eight-character null-terminated tag, wReserve to six zeroed slots and
    /// every count to 0.
    /// </summary>
    public SMapFileHeader()
    {
        szTag = new char[] { 'L', 'e', 'y', 'i', 'M', 'a', 'p', '\0' };
        fVer = 0;
        wCx = 0;
        wCy = 0;
        wPointNum = 0;
        wDestroyModelNum = 0;
        wWaterNum = 0;
        wRoleNum = 0;
        wBeastieNum = 0;
        wTriBlockNum = 0;
        wReserve = new ushort[6];
    }
}

public class SPortalUnit
{
	public static char[] szRuKouName = new char[] { 'w', 'a', 'd', 'a', 'n', 'g', '1', '\0' };

    public char[] szPrevScn;
    public GPOINT gpPos;
    public byte bDir;
    public byte bType;
    public ushort wReserve;

    //以下数据从tableportal中读出。

    public char[] szPrevScnName;

    public int iRuKuo;


    public SPortalUnit()
    {
        // Assigns the shared static array by reference, so writing its elements through any portal
        // changes szRuKouName for every portal.
        szPrevScn = szRuKouName;
        bDir = 0;
        bType = 0;
        wReserve = 0;
        iRuKuo = -1;
        gpPos = new GPOINT();
    }
}

// TriangleBlockUnit
public class SceneDynamicBlock
{
    public Vector2 startPosition;
    public Vector2 endPosition;
	public uint effectGlobalID;

    /// <summary>
    /// effectGlobalID stays 0 when the caller passes no effect ID.
    /// </summary>
    public SceneDynamicBlock(Vector2 startPos, Vector2 endPos, uint _effectGlobalID = 0)
    {
        startPosition = startPos;
        endPosition = endPos;
		effectGlobalID = _effectGlobalID;
    }
}

//魔法草之类在此需要标记成无碰撞，直到魔法草消失或者被清除
public class SceneSafePlace
{
    //位置
    public Vector2 center;
    public enum SafePlaceType
    {
        SAFE_PLACE_TYPE_CIRCLE = 0,    //魔法草
        SAFE_PLACE_TYPE_RECT,
    }

    public SafePlaceType type;

    public float angle;
    //其他参数
    public float param1;
    public float param2;

	public uint effectGlobalID;

    /// <summary>
    /// param1, param2 and effectGlobalID default to 0 when omitted.
    /// </summary>
    public SceneSafePlace(Vector2 _center, SafePlaceType _type, float _angle, float _param1 = 0, float _param2 = 0, uint _effectGlobalID = 0)
    {
        center = _center;
        type = _type;
        angle = _angle;
        param1 = _param1;
        param2 = _param2;
		effectGlobalID = _effectGlobalID;
    }
}
