/*
 * A mutable record holding a collectible's object id, attribute id, ground position and facing.
 */
using UnityEngine;
using GCGame.Table;

public class Collect_Init_Data
{
    public int m_ObjID;
    public int m_AttrID;
    public float m_fX;
    public float m_fZ;
    public float m_fDir;

    public Collect_Init_Data()
    {
        CleanUp();
    }

    public void CleanUp()
    {
        m_ObjID = -1;
        m_AttrID = -1;
        m_fX = 0.0f;
        m_fZ = 0.0f;
        m_fDir = 0.0f;
    }

    /// <summary>
    /// A static instance created with the class. Its field values persist between uses until
    /// CleanUp is called.
    /// </summary>
    public static Collect_Init_Data Instance = new Collect_Init_Data();
}
