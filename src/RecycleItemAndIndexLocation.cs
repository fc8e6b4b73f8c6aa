/*
 * Records, for each data id, which recycled item logic and which UI slot are showing that data, so
 * one record can be refreshed without rebuilding the list. InitSourceIds seeds both maps with
 * every id, setting the logic to null and the slot to -1. RefreshItemUI(int, logic) binds a
 * recycled item to the data at a slot and clears the item's previous binding. RefreshItemUI(int)
 * looks up an id's slot and pushes fresh data to the item bound there. itemManager must be set
 * before either refresh is called.
 */
using System.Collections.Generic;

public class RecycleItemAndIndexLocation<T>
{
    public IRecycleItemManagerLogic<T> itemManager;
    private Dictionary<int,IRecycleItemLogic<T>> sourceDataId2ItemLogic = new Dictionary<int,IRecycleItemLogic<T>>();
    private Dictionary<int, int> sourceDataId2ItemIndex = new Dictionary<int, int>();

    public void InitSourceIds(List<T> dataSources)
    {
        sourceDataId2ItemLogic.Clear();
        sourceDataId2ItemIndex.Clear();
        int id = -1;
        for (int i = 0; i < dataSources.Count; ++i)
        {
            // Casting through object throws InvalidCastException if T does not implement
            // IDataSource; a null element stays null and is skipped.
            IDataSource ds = (IDataSource)(object)dataSources[i];
            if (ds != null)
            {
                id = (dataSources[i] as IDataSource).GetDataSourceId();
                // Dictionary.Add throws on a duplicate id, so every source must have a distinct
                // id.
                sourceDataId2ItemLogic.Add(id, null);
                sourceDataId2ItemIndex.Add(id, -1);
            }
        }
    }

    public void InitSourceIds(List<int> dataIds)
    {
        sourceDataId2ItemLogic.Clear();
        sourceDataId2ItemIndex.Clear();
        for (int i = 0; i < dataIds.Count; ++i)
        {
            sourceDataId2ItemLogic.Add(dataIds[i], null);
            sourceDataId2ItemIndex.Add(dataIds[i], -1);
        }
    }

    public void RefreshItemUI(int uiItemIndex,IRecycleItemLogic<T> itemLogic)
    {
        int curId = itemLogic.GetCurrentItemDataSourceId();
        // Only positive ids count as a previous binding; an item reporting 0 or less is treated as
        // unbound.
        if(curId>0)
        {
            sourceDataId2ItemLogic[curId] = null;
            sourceDataId2ItemIndex[curId] = -1;
        }
        int dataid = 0;
        T d = itemManager.GetSourceDataByUIItemIndex(uiItemIndex, out dataid);
        if (d != null)
        {
            itemLogic.SetCurrentItemDataSource(d);
            // Indexer assignment adds the key if InitSourceIds never seeded this id.
            sourceDataId2ItemIndex[dataid] = uiItemIndex;
            sourceDataId2ItemLogic[dataid] = itemLogic;
        }
    }

    public void RefreshItemUI(int sourceDataId)
    {
        if (!sourceDataId2ItemIndex.ContainsKey(sourceDataId))
            return;

        // An id that is seeded but was never shown still maps to -1, and that -1 is passed to the
        // manager unchanged.
        int uiItemIndex = sourceDataId2ItemIndex[sourceDataId];
        int dataid = 0;
        T d = itemManager.GetSourceDataByUIItemIndex(uiItemIndex, out dataid);
        if (d != null)
        {
            // The lookup uses the id the manager returns, not sourceDataId, and throws
            // KeyNotFoundException if that id is absent.
            if (sourceDataId2ItemLogic[dataid] != null)
                sourceDataId2ItemLogic[dataid].SetCurrentItemDataSource(d);
        }
    }
}
