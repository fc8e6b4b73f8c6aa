/*
 * A reusable record of the spawn state of a role-like object. It holds position, facing, ids,
 * profession, sex, equipment visuals, title, death and PK flags, mount, speed, character id and
 * current state with its time.
 */
using System;
using UnityEngine;
using GCGame.Table;

public class Obj_Init_Data
{
    public float m_fX;
    public float m_fZ;
    public float m_fDir;
    public int m_RoleAttrID;
	public int m_RoleModelID;
    public int m_ObjID;
    public int m_nProfession;
    public int m_nSex;
    /// <summary>
    /// The array has 13 fixed slots. CleanUp zeroes its entries in place and never reallocates it,
    /// so its length stays 13.
    /// </summary>
    public int[] m_EquipVisual = new int[13];
    public string m_strTitleName;
    public bool m_IsDie;
	public int m_PkModel;
    public int m_MountID;
    public float m_MoveSpeed;
    public long m_CharID;
    public GlobalDefine.RoleState m_CurrState = GlobalDefine.RoleState.STATE_INVALID;
    public float m_CurrStateTime;
    public int m_Param1;

    public Obj_Init_Data()
    {
        CleanUp();
    }

    public void CleanUp()
    {
        m_fX = 0.0f;
        m_fZ = 0.0f;
		m_RoleAttrID = -1;
		m_RoleModelID = -1;
        m_ObjID = -1;
        m_nProfession = 0;
        m_nSex = 0;
        m_IsDie = false;
        m_PkModel = -1;
		m_fDir = 0.0f;
        m_MountID = -1;
        m_MoveSpeed = 0.0f;

        for (int i = 0; i < m_EquipVisual.Length; i++)
        {
            m_EquipVisual[i] = 0;
        }
        m_strTitleName = String.Empty;
        m_CharID = 0;
        m_CurrState = GlobalDefine.RoleState.STATE_INVALID;
        m_CurrStateTime = 0.0f;
        m_Param1 = 0;
    }

    /// <summary>
    /// A static shared instance whose values carry over between uses until CleanUp is called.
    /// </summary>
    public static Obj_Init_Data Instance = new Obj_Init_Data();
}
