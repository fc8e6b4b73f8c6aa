using System.Collections.Generic;

public class TongChaInfoData
{
    public List<GC_TongChaInfo> TongChaList = new List<GC_TongChaInfo>();
    private static TongChaInfoData m_Instance = null;
    public static TongChaInfoData Instance()
    {
        if (m_Instance == null)
            m_Instance = new TongChaInfoData();
        return m_Instance;
    }

    /// <summary>
    /// A null packet leaves the previous list in place; an empty packet clears it.
    /// </summary>
    public void InitTongChaList(GC_REFRESH_TongChaInfo packet)
    {
        if (packet == null)
            return;

        // Cleared before refilling so repeated refreshes do not accumulate entries.
        TongChaList.Clear();

        for (int i = 0; i < packet.nTongChaInfoCount; i++)
        {
            TongChaList.Add(packet.GetNTongChaInfo(i));
        }
    }
}
