/*
 * Lazily created singleton holding one shared list of Vector3 path points; every Instance call
 * returns that same object.
 */
using System.Collections.Generic;
using UnityEngine;

public class SceneMapPathData
{
    public List<Vector3> PathList = new List<Vector3>();
    private static SceneMapPathData m_Instance = null;
    public static SceneMapPathData Instance()
    {
        if (m_Instance == null)
            m_Instance = new SceneMapPathData();
        return m_Instance;
    }
}
