/// <summary>
/// The warehouse's item grid: the ItemCellGridManager of the warehouse window, reachable while that window is open
/// (item tips read the page in view to store an item there).
/// </summary>
public class WareHouseCellGridManager : ItemCellGridManager
{
    public static WareHouseCellGridManager Instance { get; private set; }

    void OnEnable()
    {
        Instance = this;
    }

    void OnDisable()
    {
        if (Instance == this)
            Instance = null;
    }

    // Reloads the warehouse items that pass the filter and redraws the pages in view.
    public override void RefreshItem(SItemUnitClient.IsItemFunc filter)
    {
        base.RefreshItem(filter);
        RefreshUI();
    }
}
