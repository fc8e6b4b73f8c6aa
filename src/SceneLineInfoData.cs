/*
 * A lazily created single shared object whose public fields, the maximum line and lists of line
 * ids and per-line counts, are filled by other code.
 */
using System.Collections.Generic;

public class SceneLineInfoData
{
    static private SceneLineInfoData m_Instance = null;

    public int LineMax = 0; //线路的最大值
    public List<int> UniqLineId = new List<int>();//服务器列表
    public List<int> LineIndex = new List<int>(); //每条线路上的人数
    public int IsTongDeno = 0;

    static public SceneLineInfoData Instance()
    {
        if (m_Instance == null)
        {
            m_Instance = new SceneLineInfoData();
        }
        return m_Instance;
    }
}
