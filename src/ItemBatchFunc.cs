/*
 * Drives one dialog for buying, quick-buying, selling or batch-using an item. ShowItemBatchUI
 * opens the UI only when no instance exists. Once the UI loads, it calls InitItemBatchUI, which
 * fills in the item, quantity and price parts the mode needs and adds each to a UITable in that
 * order. It then sets the button labels and resizes the background to fit. The quantity label is
 * the shared state: UpdateNumber parses it, applies a change, clamps it and writes the result to
 * curNum and the price line. The OK button hands curNum to the stored delegate and closes the UI.
 */
using UnityEngine;
using System.Collections.Generic;
using GCGame;

/// <summary>
/// 道具 购买 卖出 使用 dialog (因为美术需求无法合并某些情况下的dialog)
/// </summary>
public class ItemBatchFunc : MonoBehaviour
{
    /// <summary>
    /// Callback that receives the confirmed quantity when OK is pressed.
    /// </summary>
    public delegate void BatchFuncDelegate(int _num);

    //单例
    static ItemBatchFunc m_Instance;
    /// <summary>
    /// Stored at the end of InitItemBatchUI and invoked at most once, by onOkBtn.
    /// </summary>
    BatchFuncDelegate funcDel;

    /// <summary>
    /// Each part struct groups one section's Inspector references with the runtime values it needs;
    /// isUsing marks whether the section was loaded for the current mode.
    /// </summary>
    [System.Serializable] //序列化
    public struct ItemBatch_item
    {
        public GameObject root;
        public GameObject itemcellContainer;
        public UILabel itemName;
        public UILabel itemNum;

        public GameObject itemcell_Prefab;
        [HideInInspector]
        public ItemCell itemCell;
        [HideInInspector]
        public int holdingNum; //玩家拥有的此物品个数

        [HideInInspector]
        public bool isUsing;
    }

    [System.Serializable]
    public struct ItemBatch_number
    {
        public GameObject root;
        public UILabel InputNum;
        public UILabel lb_max;
        [HideInInspector]
        public int maxNum; //购买数量
        [HideInInspector]
        public bool isUsing;
    }

    [System.Serializable]
    public struct ItemBatch_price
    {
        public GameObject root;
        public UILabel lb_text;
        public UISprite sp_money;
        public UILabel lb_cost;
        [HideInInspector]
        public int unitPrice;     //单个物品价格
        /// <summary>
        /// UpdateNumber recomputes the cost only while this is true, so Item_Use, which loads no
        /// price part, never touches the price label.
        /// </summary>
        [HideInInspector]
        public bool isUsing;
    }

    [System.Serializable]
    public struct ItemBatch_func
    {
        public GameObject root;
        public UILabel lb_okbtn;
        public UILabel lb_cancelbtn;
    }

    public UILabel m_title;
    public UISprite m_background;
    public UISprite m_background2;
    public UITable m_uitable;          // 用于动态显示UI部件
    public ItemBatch_item m_item;      // item部分
    public ItemBatch_number m_number;  // 购买数部分
    public ItemBatch_price m_price;    // 价格部分
    public ItemBatch_func m_func;      // 功能部分
    private int m_uitableNum = 0;      // uitable child数量

    /// <summary>
    /// Last clamped quantity written by UpdateNumber; the max button and FastBuy compute their
    /// changes relative to it, and onOkBtn passes it to the delegate.
    /// </summary>
    private int curNum;                //记录当前批量数目

    /// <summary>
    /// 加载Item
    /// </summary>
    private void Load_Item(SItemUnitClient _itemData, bool bHideItemNum = false)
    {
        m_item.isUsing = true;
        //加载物品cell
        ItemCell comp = ItemCell.CreateCell(m_item.itemcell_Prefab, ItemCell.ItemCellType.CellType_ItemCell_IgnoreClick, -1, m_item.itemcellContainer);
        m_item.itemCell = comp.GetComponent<ItemCell>();
        if (m_item.itemCell != null)
        {
            // The shown cell is built from data looked up by model ID, and only the bind type is
            // copied over from the passed item.
            SItemUnitClient sClientItem = SItemUnitClient.GetSItemDataByModelID(_itemData.ModelID);
            m_item.itemCell.SetData(sClientItem);
            m_item.itemCell.itemData.BindType = _itemData.BindType;
            m_item.itemCell.UpdateCell();
        }
            
        //获取物品名称
        GCGame.Table.Tab_ItemBase sItemBase = GCGame.Table.TableManager.GetItemBaseByID((int)_itemData.ModelID);
        m_item.itemName.text = sItemBase.Name;


        // Count owned of this model with this bind type; the label is hidden when bHideItemNum is
        // set, as FastBuy does.
        m_item.holdingNum = ClientNetMng.GetInstance().clientCI.GetItemNum((int)_itemData.ModelID, _itemData.BindType);
        m_item.itemNum.text = "拥有数量:" + m_item.holdingNum;
        //拥有数量
        m_item.itemNum.gameObject.SetActive(!bHideItemNum);

        AddOnePartToTable(m_item.root); //加入List中
    }

    /// <summary>
    /// 加载Number
    /// </summary>
    private void Load_Number(int _maxNum = 99)
    {
        m_number.isUsing = true;
        m_number.lb_max.text = "最大";
        m_number.maxNum = _maxNum;
        AddOnePartToTable(m_number.root); //加入List中
    }

    /// <summary>
    /// Example: the label reads "3", changeNum is 5 and maxNum is 6, so 3 + 5 = 8 is clamped to 6;
    /// curNum becomes 6 and the label and price show 6. If the label isn't a number, TryParse sets
    /// tempNum to 0, the change is skipped, and the check below raises the value to 1.
    /// </summary>
    public void UpdateNumber(int changeNum = 0)
    {
        int tempNum = 1;
        if(int.TryParse(m_number.InputNum.text, out tempNum))
        {
			tempNum += changeNum;
            tempNum = Mathf.Clamp(tempNum, 1, m_number.maxNum);
        }

        curNum = tempNum;
        // Catches a failed parse and also a cap below 1, such as a sell dialog with holdingNum 0,
        // where Mathf.Clamp returns the cap of 0.
        if (curNum <= 0)
        {
            curNum = 1;
            tempNum = 1;
        }
            

        m_number.InputNum.text = tempNum.ToString();
        if (m_price.isUsing)
        {
            UpdatePrice(tempNum);
        }

    }

    public void OnClickInput()
    {
        // NumPadHandler is passed as the pad's callback, so whatever is typed is re-validated
        // through UpdateNumber with no change.
        NumPadManager.ShowNumPad(m_number.InputNum, NumPadHandler, 4, m_number.InputNum.localSize, 0);
    }

    public void NumPadHandler()
    {
        UpdateNumber();
    }

    /// <summary>
    /// 加载Price
    /// </summary>
    private void Load_Price(int _moneyType, int _unitPrice)
    {
        m_price.isUsing = true;
        m_price.unitPrice = _unitPrice;
        m_price.lb_cost.text = _unitPrice.ToString();
        m_price.sp_money.spriteName = GetMoneySpriteName(_moneyType);
        AddOnePartToTable(m_price.root); //加入List中
    }

    private void UpdatePrice(int _num)
    {
        // The product is taken in long so large totals don't wrap around int. For example,
        // 30,000,000 × 99 exceeds int's range but fits in long.
        long costPrice = m_price.unitPrice;
        costPrice *= _num;
        m_price.lb_cost.text = costPrice.ToString();
    }

    /// <summary>
    /// 加载Func
    /// </summary>
    private void Load_Func(ItemBatchFuncType _funcType)
    {
        switch (_funcType)
        {
            case ItemBatchFuncType.Item_Buy:
                {
                    m_func.lb_okbtn.text = "购买";
                }
                break;
            case ItemBatchFuncType.Item_FastBuy:
                {
                    m_func.lb_okbtn.text = "购买";
                }
                break;
            case ItemBatchFuncType.Item_Sell:
                {
                    m_func.lb_okbtn.text = "出售";
                }
                break;
            case ItemBatchFuncType.Item_Use:
                {
                    m_func.lb_okbtn.text = "使用";
                } 
                break;
            default:
                break;
        }

        m_func.lb_cancelbtn.text = "取消";
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public static ItemBatchFunc Instance()
    {
        return m_Instance;
    }


    /// <summary>
    /// 打开界面
    /// </summary>
    public static void ShowItemBatchUI(int _funcType, BatchFuncDelegate _del, object _param, int price = 0)
    {
        // A second request while a dialog is open is dropped, not queued.
        if (null != m_Instance)
        {
            return;
        }

        // Instance() is checked again in the load callback because only this component's Awake
        // sets it. Only price is forwarded, so moneyType, totalCostNum and maxCanByeNum stay 0 on
        // this path.
        UIManager.ShowUI(UIInfo.ItemBatchFunc, (bool bSuccess, object param) =>
        {
            if (!bSuccess || Instance() == null)
                return;

            Instance().InitItemBatchUI(_funcType, _del, _param, price);
        }, null);


    }

    /// <summary>
    /// The isUsing flags are cleared first so that only parts loaded by this mode count as active.
    /// Within each mode, Load_Item must run before Load_Number, because holdingNum feeds the Sell
    /// cap and FastBuy's lack count. Load_Price must run before UpdateNumber so the total is
    /// written.
    /// </summary>
    public void InitItemBatchUI(int _funcType, BatchFuncDelegate _del, object _param, int price = 0, int moneyType = 0, int totalCostNum = 0, int maxCanByeNum = 0)
    {
        m_item.isUsing = false;
        m_number.isUsing = false;
        m_price.isUsing = false;
        ItemBatchFuncType type = (ItemBatchFuncType)_funcType;
        switch (type)
        {
            case ItemBatchFuncType.Item_Buy:
                {
                    m_title.text =  "道具购买" ;
                    //道具数量 价格
                    SItemUnitClient tempInfo = _param as SItemUnitClient;
                    GCGame.Table.Tab_ItemBase tabItem = GCGame.Table.TableManager.GetItemBaseByID((int)tempInfo.ModelID);
                    Load_Item(tempInfo);
                    int maxNum = tabItem.StackNum;
                    // A stack size of 1 gives a cap of 20; otherwise the cap is the stack size,
                    // e.g. 99.
                    Load_Number(maxNum == 1 ? 20 : maxNum);
                    // Buying here always uses the currency row with ID 1 and the caller's unit
                    // price.
                    Load_Price(1, price);
                    //修正文字
                    m_price.lb_text.text = "合计花费:";
                    //更新价格
                    UpdateNumber();
                }
                break;
            case ItemBatchFuncType.Item_Sell:
                {
                    m_title.text = "道具出售" ;
                    SItemUnitClient saleItem = _param as SItemUnitClient;
                    GCGame.Table.Tab_ItemBase temp = GCGame.Table.TableManager.GetItemBaseByID((int)saleItem.ModelID);
                    Load_Item(saleItem);
                    // Selling is capped at the amount owned, which Load_Item read just above.
                    Load_Number(m_item.holdingNum);
                    Load_Price(temp.SellCurrencyType, temp.SellValue);

                    m_price.lb_text.text = "合计获得:";
                    UpdateNumber();
                }
                break;
            case ItemBatchFuncType.Item_Use:
                {
                    m_title.text = "批量使用";
                    SItemUnitClient usingItem = _param as SItemUnitClient;
                    Load_Item(usingItem);
                    // The cap is the item's count, at most 20.
                    int maxNum = usingItem.Num > 20 ? 20 : usingItem.Num;
                    Load_Number(maxNum);
                    // Adding the cap to the label value and clamping selects the maximum at once;
                    // for example, "1" + 20 = 21 is clamped to 20.
                    UpdateNumber(maxNum);
                }
                break;
            case ItemBatchFuncType.Item_FastBuy:
                {
                    m_title.text = "道具购买" ;

                    //道具数量 价格
                    SItemUnitClient tempInfo = _param as SItemUnitClient;
                    GCGame.Table.Tab_ItemBase tabItem = GCGame.Table.TableManager.GetItemBaseByID((int)tempInfo.ModelID);
                    Load_Item(tempInfo, true);
                    int maxNum = tabItem.StackNum;
                    int realMaxNum = maxNum == 1 ? 20 : maxNum;
                    // A positive maxCanByeNum replaces the stack-based cap; with 0 or less the cap
                    // is 1.
                    if (maxCanByeNum > 0)
                    {
                        realMaxNum = maxCanByeNum;
                    }
                    else
                    {
                        realMaxNum = 1;
                    }

                    Load_Number(realMaxNum);
                    Load_Price(moneyType, price);
                    // Example: totalCostNum 10 and holding 3 give lackNum 7. With curNum 1, the
                    // change is 6, so the label goes from 1 to 7, clamped to realMaxNum. With
                    // lackNum 0, the change is -1 and the result is raised back to 1.
                    int lackNum = GetItemLackNum(totalCostNum);

                    //更新价格
                    UpdateNumber(lackNum  - curNum);
                    //修正文字
                    m_price.lb_text.text = "合计花费:";
                } break;
        }

        // Labels and background size come after every part is added, since AdjustBgSize measures
        // the table's children.
        Load_Func(type);
        funcDel = _del;
        AdjustBgSize();
    }

    /// <summary>
    /// The delegate gets curNum, not a fresh parse of the label; the dialog closes whether or not a
    /// delegate was set.
    /// </summary>
    public void onOkBtn()
    {
        if(funcDel != null)
            funcDel(curNum);
                              
        UIManager.CloseUI(UIInfo.ItemBatchFunc);
    }

    public void onCancelBtn()
    {
        UIManager.CloseUI(UIInfo.ItemBatchFunc);
    }

    public void onNumAddBtn()
    {
        UpdateNumber(1);
    }

    public void onNumMinusBtn()
    {
        UpdateNumber(-1);
    }

    public void onNumMaxBtn()
    {
        // Adds the gap between curNum and maxNum, so the label lands on maxNum when it currently
        // holds curNum.
        UpdateNumber(m_number.maxNum - curNum);
    }

    /// <summary>
    /// 增加一个item
    /// </summary>
    /// <param name="go"></param>
    private void AddOnePartToTable(GameObject go)
    {
        if (m_uitable == null)
            return;
        go.SetActive(true);
        go.transform.parent = m_uitable.transform;
        go.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        go.transform.localPosition = new Vector3(0, 0, 0);
        ++m_uitableNum;

        m_uitable.repositionNow = true;
    }

    /// <summary>
    /// 调整整个 Dialog的大小
    /// </summary>
    private void AdjustBgSize()
    {
        List<Transform> list = m_uitable.GetChildList();
        float height = m_title.transform.localPosition.y - m_uitable.transform.localPosition.y;
        float width = m_title.width;

        for(int i=0, max = list.Count; i < max; ++i)
        {
            Transform child = list[i];
            Bounds bg = NGUIMath.CalculateRelativeWidgetBounds(child);
            height += bg.size.y;            
            width = width < bg.size.x ? bg.size.x : width;
        }

        m_background.width = (int)width;
        m_background2.width = (int)width + 26;
        m_background.height = (int)height + 20;
        m_background2.height = m_background.height + 26;
    }

    /// <summary>
    /// An unknown currency ID gives an empty sprite name.
    /// </summary>
    private string GetMoneySpriteName(int currencyTypeID)
    {
        GCGame.Table.Tab_SpecialShopCoin sCoin = GCGame.Table.TableManager.GetSpecialShopCoinByID(currencyTypeID);
        if (sCoin == null)
        {
            return string.Empty;
        }
        return sCoin.Icon;
    }

    /// <summary>
    /// 获得补充道具需要的数量，不用则为0
    /// </summary>
    private int GetItemLackNum(int totalCostNum)
    {
        int canGetNum = 0;
        if (m_item.isUsing && totalCostNum > 0 && (totalCostNum - m_item.holdingNum > 0))
        {
            //更新拥有，获得剩余可购买数量
            canGetNum = totalCostNum - m_item.holdingNum;
        }

        return canGetNum;
    }
}
