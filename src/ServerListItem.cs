using UnityEngine;

/// <summary>
/// One server of the server list; State is a server's load as the server list gives it (m_state).
/// </summary>
public class ServerListItem : MonoBehaviour
{
    public enum State
    {
        WeiHu,      // 维护
        LiuChang,   // 流畅
        YongJi,     // 拥挤
        BaoMan,     // 爆满
    }
}
