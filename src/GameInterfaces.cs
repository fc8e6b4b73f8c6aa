using UnityEngine;

/// <summary>
/// A window that shows tutorial targets: GetGuideObj returns the object the guide points at.
/// </summary>
public interface INewBieGuide
{
    GameObject GetGuideObj(int index);
    void SkipPlayerGuide(object obj);
}

/// <summary>
/// Per-feature rules of a tutorial group (NewBieGuideManager asks it before, during and after).
/// </summary>
public interface INewBieGuideHandler
{
    bool WillBeginGuid(GuideGroupInfo info);
    bool CheckGuidStepHasComplete(int index);
    bool HandleGoToNextGuidStep(int currentGuideStep, int index, out bool triggerGoOn);
    bool HandleEventTrigger(int index);
    bool EndGuide();
}

/// <summary>
/// A recycled list item showing one source datum.
/// </summary>
public interface IRecycleItemLogic<T>
{
    GameObject GetCachedGameObject();
    Transform GetCachedTransform();
    int GetCurrentItemDataSourceId();
    void SetCurrentItemDataSource(T data);
}

/// <summary>
/// The list owner that maps recycled UI item indices to source data.
/// </summary>
public interface IRecycleItemManagerLogic<T>
{
    void InitItem(GameObject go, int wrapIndex, int realIndex);
    T GetSourceDataByUIItemIndex(int index, out int sourceDataId);
}

public interface IDataSource
{
    int GetDataSourceId();
}

/// <summary>
/// One role flag kept as a counter: Enble/DisEnble return the new state, 0 meaning off.
/// </summary>
public interface IChaFlagOperation
{
    int GetFlagState();
    int EnbleFlag();
    int DisEnbleFlag();
    void Clean();
}

/// <summary>
/// A manager that drops its records on scene and role change.
/// </summary>
public interface IManager
{
    void OnChangeScene();
    void OnChangeRole();
}
