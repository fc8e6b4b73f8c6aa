// Interfaces the game implements over characters (ClientCha).
public interface ITargetFrameLogic
{
    void ChangeTarget(ClientCha targetObj);
    bool IsSameTarget(ClientCha target);
    void ChangeHP(int nCurHP, int nMaxHP);
    void ChangePZ(int nCurPZ, int nMaxPZ);
}

/// <summary>
/// Target filter of the skill scanners: true when target passes for src.
/// </summary>
public interface IFilter
{
    bool Filt(ClientCha target, ClientCha src);
}
