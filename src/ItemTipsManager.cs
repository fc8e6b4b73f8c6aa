/*
 * Builds and runs the item tooltip panel. The static ShowUI call closes any open tip and opens the
 * tooltip UI. Its open callback attaches an ItemTipsManager and passes the item, an optional
 * compare item, the player's level and profession, and a style bit mask to InitTipsContent.
 * InitTipsContent decides which rows and buttons the item needs and requests each prefab
 * asynchronously through UIManager.LoadItem. Each request carries a LoadUIInfo naming the row kind
 * and a sort index that steps by 100. OnLoadItemTipsChildItemFinished fills each loaded prefab,
 * may request nested prefabs, and shows the panel once its outstanding-load counter reaches zero;
 * button handlers then send item packets or hand off to Lua and close the tip.
 */
using UnityEngine;
using System.Collections.Generic;
using GCGame.Table;

public class ItemTipsManager : MonoBehaviour, INewBieGuide
{
    /// <summary>
    /// The item the tip describes. InitTipsContent sets it before queuing any load, and the load
    /// callback and every button handler read it afterwards.
    /// </summary>
    private SItemUnitClient m_ItemData = null;
    /// <summary>
    /// Optional second item whose trait values are compared against the shown ones. When null,
    /// trait rows show no comparison arrow.
    /// </summary>
    private SItemUnitClient m_ItemDataCmp = null;
    /// <summary>
    /// Panel component that owns the tables the rows are added to. It is set at the very start of
    /// InitTipsContent, before any load is issued, because every callback adds its row through it.
    /// </summary>
    private ToolTipsManager m_ToolTipsManager = null;
    /// <summary>
    /// Player level and profession, copied in InitTipsContent. The type-info row uses them to
    /// colour level and profession requirements red.
    /// </summary>
    private int m_PlayerLevel = 0;
    private int m_PlayerProfession = 0;
    /// <summary>
    /// Count of prefab loads issued but not yet delivered. Every LoadItem call increments it first
    /// and each callback decrements it. Nested loads increment it again before they are issued, so
    /// it only reaches zero after the last row of the whole tree has arrived and the panel can be
    /// sized and shown.
    /// </summary>
    private int m_LoadingItemNum = 0;
    /// <summary>
    /// Gap between the sort indices of consecutive rows. Nested children use their parent's index
    /// plus 10. With a step of 100, a parent at 300 gets a child at 310, which is still before the
    /// next row at 400.
    /// </summary>
    private int m_ChildIndexStep = 100;
    /// <summary>
    /// Running sort index. It is reset to 0 in InitTipsContent and advanced by the step before each
    /// row or button request, so the first row gets 100 and the next 200.
    /// </summary>
    private int childIndex = 0;
    /// <summary>
    /// The tip currently shown. It is set when a tip opens or through SetShowInstance and cleared
    /// by both close methods; UseItem reaches the panel through it.
    /// </summary>
    static ItemTipsManager m_Instance = null;
    /// <summary>
    /// Cleared in OnDestroy so that load callbacks arriving after this component is gone return at
    /// once and do not touch destroyed objects.
    /// </summary>
    private bool m_IsNeedDoCallBack = true;
    /// <summary>
    /// The copy button object, stored when its button row loads. GetGuideObj(1) returns it for the
    /// newbie guide.
    /// </summary>
    private GameObject m_CopyBtn = null;

    /// <summary>
    /// Row kinds a load request can carry. Each value selects one case in
    /// OnLoadItemTipsChildItemFinished. None, the LoadUIInfo default, falls to the default case and
    /// only affects the load counter.
    /// </summary>
    public enum ItemTipsChildItemType
    {
        None = 0,
        ItemGems,
        RefineProcessBar,
        SellPrice,
        ItemBaseText,
        TraitData,
        TraitTitle,
        TypeInfo,
        TipsButton,
        GemItemCell,
        ItemIconCell,
        TraitTitle_GemItem,
        ItemBaseInfo,
        ItemAchiveApproachBtn,
        SuitTitle,
        SuitData,
        QuenchingData,
        AwakenSuiteTitle,
        AwakenSuiteData,
        AwakenSuiteEffect,
        FuShiBaseTitle,
        FuShiBaseCurAttr,
        FuShiEquipTitle,
        FuShiEquipCurAdd,
        FuShiExpTitle,
        FuShiLvUpExp,
        FuShiCurExp,
        EquipFuShiTitle,
        EquipFuShiAttr,
        EquipFuShiBaseAdd,
        EquipAdvancedTitle,
        EquipAdvancedAddData,
        EquipRewashTitle,
        EquipRewashAddData,
    }

    /// <summary>
    /// Action buttons a tip can show. For Use through UnEquip, the label's dictionary ID is the
    /// ordinal plus 5284, so Use gives 5284 and UnEquip gives 5291. Reordering these values changes
    /// their labels.
    /// </summary>
    public enum TipsButtonType
    {
        Use = 0,
        Equip,
        FillIn,
        Reinforce,
        Refine,
        Consignment,
        Sell,
        UnEquip,
        PuIntoWareHouse,
        GetOutWareHouse,
        Combine,
        Jump,
        Copy,
        MountEquip,
        MountEquipEvo,
        ChangeMountEquip,
        MountEquipSuit,
        MountEquipReRandom,
        FuShiLvUp,
        ChangeFuShi,
    }

    // Bits of the tip style (see InitTipsContent); ItemIcon shows an item with its gems and no buttons.
    public enum ItemTipsStyle
    {
        ItemIcon = 2,
        Flag_Show_ArrowButton = 8,
    }

    /// <summary>
    /// Item model IDs compared with SItemUnitClient.ModelID when an item is used or jumped from.
    /// DrinkHP and DrinkMP also select the recovery column in GetRecoverHPOrMPValue.
    /// </summary>
    public enum DrinkType : int
    {
        DrinkHP = 5,
        DrinkMP = 6,
        TreasureMap = 2140,
        TreasureMapPlus = 2630,
        QiLing = 4226,
        GetherSpirit = 5729,
        TongMissionItem = 5829,
    }

    /// <summary>
    /// Parameter handed to UIManager.ShowUI and returned, boxed, to OnItemTipsOpen, which unboxes
    /// it to start building the panel.
    /// </summary>
    public struct ShowItemTipsParam
    {
        public Vector3 BornPosition;
        public SItemUnitClient ItemData;
        public SItemUnitClient ItemDataCmp;
        /// <summary>
        /// Bit mask read by InitTipsContent. Bit 1 adds action buttons, 2 adds the gem section, 4
        /// turns the buttons into warehouse moves, 16 adds the source button, and 32 and 64 add the
        /// two FuShi buttons.
        /// </summary>
        public int Style;
        public ShowItemTipsParam(SItemUnitClient _itemData,SItemUnitClient _ItemDataCmp,Vector3 _BornPosition,int itemTipsStyle)
        {
            ItemData = _itemData;
            ItemDataCmp = _ItemDataCmp;
            BornPosition = _BornPosition;
            Style =  itemTipsStyle;
        }
    }

    /// <summary>
    /// Per-request state passed as the load callback's parameter. It tells the callback which row
    /// to build, where the row sorts and which data it needs; fields a row does not use keep their
    /// defaults.
    /// </summary>
    private class LoadUIInfo
    {
        /// <summary>
        /// Set only for nested icon rows. For GemItemCell it is the object the loaded cell is
        /// parented to; for ItemIconCell it is the object whose ItemBaseInfo icon holder receives
        /// the cell.
        /// </summary>
        public GameObject parentObj;
        public ItemTipsChildItemType childType = ItemTipsChildItemType.None;
        /// <summary>
        /// Trait shown by trait, suit, gem, advanced and rewash rows. Title rows read only its
        /// Type.
        /// </summary>
        public SItemTraitClient itemTrait = null;
        public int LoadIndex = 0;
        /// <summary>
        /// Item a row describes when it is not the tip's own item. Examples are a gem display unit,
        /// the mount suit owner, or the FuShi holder built for an equip slot.
        /// </summary>
        public SItemUnitClient itemData = null;
        public TipsButtonType btnType = TipsButtonType.Use;
        /// <summary>
        /// For AwakenSuiteData rows, the index into the role suite's paired position and item
        /// lists.
        /// </summary>
        public int param1 = 0;

        public LoadUIInfo(ItemTipsChildItemType _childType, int _loadIndex, GameObject _parentObj = null, SItemTraitClient _itemTrait = null, SItemUnitClient _itemData = null, TipsButtonType _btnType = TipsButtonType.Use, int _param1 = 0)
        {
            parentObj = _parentObj;
            childType = _childType;
            itemTrait = _itemTrait;
            LoadIndex = _loadIndex;
            itemData = _itemData;
            btnType = _btnType;
            param1 = _param1;
        }
    }

    /// <summary>
    /// World position the panel is moved to once every row has loaded. The final load callback
    /// reads it, so it is set before content is built.
    /// </summary>
    public Vector3 BornPosition { get; set; }

    public static ItemTipsManager Instance
    {
        get
        {
            return m_Instance;
        }
    }

    private void Awake()
    {
    }

    /// <summary>
    /// Closes the tooltip UI and forgets the instance. Unlike CloseUI, it leaves the compare tip
    /// open.
    /// </summary>
    public static void TryCloseUI()
    {
        UIManager.CloseUI(UIInfo.ToolTipsUI);
        m_Instance = null;
    }

    /// <summary>
    /// Closes the tooltip and the compare tooltip. Most button handlers call this after acting, so
    /// m_Instance is null afterwards and UseItem does nothing.
    /// </summary>
    public static void CloseUI()
    {
        UIManager.CloseUI(UIInfo.ToolTipsUI);
        m_Instance = null;

        ItemTipsCmpManager.TryCloseUI();
    }

    /// <summary>
    /// Registers a tip for UseItem without building any content.
    /// </summary>
    static public void SetShowInstance(ItemTipsManager aInstance)
    {
        m_Instance = aInstance;
    }

    /// <summary>
    /// Does nothing for a null item. Otherwise any open tip is closed first, then the tooltip UI is
    /// requested with OnItemTipsOpen as its callback and the arguments packed into a
    /// ShowItemTipsParam.
    /// </summary>
    public static void ShowUI(SItemUnitClient itemData,SItemUnitClient ItemDataCmp, Vector3 BornWorldPos, int itemTipsStyle)
    {
        if (itemData == null)
        {
            return;
        }

        CloseUI();
        UIManager.ShowUI(UIInfo.ToolTipsUI, OnItemTipsOpen, new ShowItemTipsParam(itemData, ItemDataCmp, BornWorldPos, itemTipsStyle));
    }

    /// <summary>
    /// Pushes whichever of the backpack or role UI is showing onto the module stack, checking the
    /// backpack first, so the screen a button opens can return to it. When neither is shown,
    /// nothing is pushed. Only the backpack entry carries a restore call name.
    /// </summary>
    public static void PushCurrentUI(bool needBottom = false)
    {
        UIPathData curUIPath = null;
        if (UIManager.Instance().IsUIShow(UIInfo.BackPackMenu))
        {
            curUIPath = UIInfo.BackPackMenu;
            UIManager.moduleStack.PushModule(curUIPath, "BackPackManager.ShowUIForStack", false, true);
        }
        else if (UIManager.Instance().IsUIShow(UIInfo.RoleUI))
        {
            curUIPath = UIInfo.RoleUI;
            UIManager.moduleStack.PushModule(curUIPath, string.Empty, false, true);
        }
    }

    /// <summary>
    /// Runs the Use button's action on the registered tip. Does nothing when no tip is registered.
    /// </summary>
    public static void UseItem(GameObject go)
    {
        if (m_Instance != null)
        {
            m_Instance.OnTipsUseBtnClick(go);
        }
    }

    /// <summary>
    /// Open callback for the tooltip UI. A failed open, a missing UI object or a null parameter
    /// closes the UI and stops.
    /// </summary>
    public static void OnItemTipsOpen(bool bSuccess, object param)
    {
        if (bSuccess)
        {
            GameObject gameObject = UIManager.Instance().GetUIGameObject(UIInfo.ToolTipsUI);
            if (gameObject == null)
            {
                UIManager.CloseUI(UIInfo.ToolTipsUI);
                return;
            }
            if (param == null)
            {
                UIManager.CloseUI(UIInfo.ToolTipsUI);
                return;
            }

            ToolTipsManager toolTipsManager = gameObject.GetComponent<ToolTipsManager>();
            // When the tooltip object already carries an ItemTipsManager, the callback returns
            // here without filling it. Content is built only after a new component has been added.
            ItemTipsManager itemTipsManager = toolTipsManager.GetComponent<ItemTipsManager>();
            if (itemTipsManager == null)
            {
                itemTipsManager = gameObject.AddComponent<ItemTipsManager>();
            }
            else
            {
                return;
            }

            if (itemTipsManager == null)
            {
                UIManager.CloseUI(UIInfo.ToolTipsUI);
                return;
            }

            // The client data supplies the player's attributes. Without it, the tip is closed
            // through CloseUI, which also closes the compare tip.
            ClientCI clientCI = ClientNetMng.GetInstance().clientCI;
            if(clientCI == null)
            {
                CloseUI();
                return;
            }

            // Registered before content is built, so UseItem can reach this panel as soon as its
            // buttons load.
            m_Instance = itemTipsManager;
            ShowItemTipsParam p = (ShowItemTipsParam)param;
            // Stored before InitTipsContent because the last load callback moves the panel to this
            // position.
            itemTipsManager.BornPosition = p.BornPosition;

            // Attributes 1 and 3 of the client data go into the playerLevel and playerProfession
            // parameters.
            itemTipsManager.InitTipsContent(toolTipsManager, p.ItemData, p.ItemDataCmp, clientCI.GetAtb(1), clientCI.GetAtb(3), p.Style);
        }
        else
        {
            UIManager.CloseUI(UIInfo.ToolTipsUI);
        }
    }

    //刷新已打开的物品信息面板
    public void InitContent(SItemUnitClient itemData, SItemUnitClient ItemDataCmp, Vector3 BornWorldPos, int itemTipsStyle)
    {
        // Rebuilds the content of a tip that is already open, using the components on this object,
        // without reopening the UI or changing m_Instance. It returns silently when a component or
        // the client data is missing.
        ToolTipsManager toolTipsManager = this.GetComponent<ToolTipsManager>();
        if (toolTipsManager == null)
        {
            return;
        }
        ItemTipsManager itemTipsManager = toolTipsManager.GetComponent<ItemTipsManager>();
        if (itemTipsManager == null)
        {
            return;
        }
        ClientCI clientCI = ClientNetMng.GetInstance().clientCI;
        if (clientCI == null)
        {
            return;
        }
        // Set before InitTipsContent for the same reason as on open: the final load callback reads
        // it.
        itemTipsManager.BornPosition = BornWorldPos;
        InitTipsContent(toolTipsManager, itemData, ItemDataCmp, clientCI.GetAtb(1), clientCI.GetAtb(3), itemTipsStyle);

    }

    /// <summary>
    /// Load callback shared by every row request. It instantiates the loaded prefab, fills it
    /// according to the LoadUIInfo row kind, and adds it to one of the panel's tables at its sort
    /// index; some rows issue further loads.
    /// </summary>
    private void OnLoadItemTipsChildItemFinished(GameObject resItem, object param1)
    {
        if (!m_IsNeedDoCallBack)
            return;

        // Decremented before the null check, so a load that returns no prefab still counts as
        // finished.
        m_LoadingItemNum--;
        if (resItem != null)
        {
            // The loaded prefab is a template; each row gets its own instance.
            resItem = (GameObject)Object.Instantiate(resItem);

            SItemUnitClient _itemData = m_ItemData;
            // Every row reads the tip's own item base row here, even rows that carry another item.
            Tab_ItemBase itemBase = TableManager.GetItemBaseByID((int)_itemData.ModelID);
            if (itemBase == null)
            {
                return;
            } 
            LoadUIInfo loadInfo = (LoadUIInfo)param1;
            switch (loadInfo.childType)
            {
                case ItemTipsChildItemType.ItemGems:
                    {
                        // Bonus shown beside a gem: the trait value times a spirit bonus
                        // percentage for its slot, floored. The slot index is (Pos - 450) % 4, so
                        // positions 453 and 457 both map to slot 3. With Data 200 and a bonus of
                        // 15, the extra is floor(200 * 15 / 100) = 30.
                        string extData = GlobalFunction.GetAtbDataStr(loadInfo.itemTrait.AtbType, Mathf.FloorToInt(loadInfo.itemTrait.Data * GlobalFunction.GetGemSpiritExtraByItemUnit(loadInfo.itemData, (loadInfo.itemData.Pos - 450) % 4) / 100.0f), false);
                        GemItemInTips gemItem = resItem.GetComponent<GemItemInTips>();
                        // The "+extra" text and the fixed activation label appear only when the
                        // formatted bonus is neither "0" nor "0%"; otherwise both strings are
                        // empty.
                        gemItem.gemItemTrait.SetData(SItemUnitClient.GetItemName((int)loadInfo.itemData.ModelID), GlobalFunction.GetAtbName((int)loadInfo.itemTrait.AtbType), GlobalFunction.GetAtbDataStr(loadInfo.itemTrait.AtbType, (int)loadInfo.itemTrait.Data, loadInfo.itemTrait.IsHaveDesc(GlobalDefine.ItemTraitDesc.Cent)), extData != "0" && extData != "0%" ?  string.Format("+{0}", extData) : string.Empty, extData != "0" && extData != "0%" ? "已激活启灵" : string.Empty);
                        m_ToolTipsManager.AddChildObjToUITable(gemItem.gameObject, loadInfo.LoadIndex);
                        m_LoadingItemNum++;
                        // Nested load for the gem's icon cell. It sorts 10 after the gem row and
                        // is parented under the row's cell position object.
                        UIManager.LoadItem(UIInfo.ItemToolTips_ItemIconInTips, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.GemItemCell, loadInfo.LoadIndex + 10, gemItem.gemItemCellPos.gameObject, null, loadInfo.itemData));
                    }
                    break;
                case ItemTipsChildItemType.RefineProcessBar:
                    {
                        UIProgressBar progressBar = resItem.GetComponent<UIProgressBar>();
                        progressBar.value = 0;
                        // The refine level cap is the number of rows in the refine table.
                        int maxRefineLevel = TableManager.GetItemRefine().Count;
                        // At the cap the bar is full. Otherwise the bar is the current level's
                        // remaining exp over the next level's Materials1, e.g. 50 / 200 = 0.25.
                        // The next level is clamped to the cap, and a missing row or a zero
                        // Materials1 leaves the bar at 0.
                        if (m_ItemData.RefineLevel == maxRefineLevel)
                        {
                            progressBar.value = 1;
                        }
                        else
                        {
                            int curLevelLeftRefineExp = m_ItemData.GetCurLevelLeftRefineExp();
                            int nextLevel = m_ItemData.RefineLevel + 1 >= maxRefineLevel ? maxRefineLevel : m_ItemData.RefineLevel + 1;
                            Tab_ItemRefine itemRefine = TableManager.GetItemRefineByID((int)nextLevel);
                            if (itemRefine != null && itemRefine.Materials1 != 0)
                            {
                                progressBar.value = (float)curLevelLeftRefineExp / (float)(itemRefine.Materials1);
                            }
                        }
                        m_ToolTipsManager.AddChildObjToUITable(progressBar.gameObject, loadInfo.LoadIndex);
                    }
                    

                    break;
                case ItemTipsChildItemType.SellPrice:
                    {
                        ItemSellPrice itemSellPrice = resItem.GetComponent<ItemSellPrice>();
                        // Price comes from the item base row and the currency icon from the
                        // special shop coin table. A missing coin row clears the icon sprite.
                        itemSellPrice.sellPrice_Data.text = itemBase.SellValue.ToString();
                        int curCoinType = itemBase.SellCurrencyType;
                        Tab_SpecialShopCoin sellMoneyType = TableManager.GetSpecialShopCoinByID(curCoinType);
                        if (sellMoneyType == null)
                        {
                            itemSellPrice.sellMoneyType_icon.spriteName = string.Empty;
                        }
                        else
                        {
                            itemSellPrice.sellMoneyType_icon.spriteName = sellMoneyType.Icon;
                        }
                        m_ToolTipsManager.AddChildObjToUITable(itemSellPrice.gameObject, loadInfo.LoadIndex);
                    }
                    break;
                case ItemTipsChildItemType.ItemBaseText:
                    {
                        UILabel desc = resItem.GetComponentInChildren<UILabel>();

                        // Description text from the item's tips text, prefixed with an NGUI colour
                        // tag.
                        desc.text = "[dfb00f]" + SItemUnitClient.GetItemTipsText(itemBase.Id);

                        UIWidget itemBg = desc.GetComponent<UIWidget>();
                        BoxCollider boxCollider = desc.GetComponent<BoxCollider>();
                        // Sets the label's collider height to the widget height, or to the first
                        // child sprite's height when the widget has children, so the clickable
                        // area matches what is drawn. The collider's width and depth are kept.
                        Vector3 tmpSize = boxCollider.size;
                        tmpSize.y = itemBg.height;
                        if (itemBg.transform.childCount > 0)
                        {
                            UISprite tmpSprite = itemBg.transform.GetComponentInChildren<UISprite>();
                            if (tmpSprite != null)
                                tmpSize.y = tmpSprite.height;
                        }
                        boxCollider.size = tmpSize;
                        // Base text goes into the table that does not scroll, together with the
                        // type info and base info rows.
                        m_ToolTipsManager.AddChildObjToUnScrollUITable(resItem.gameObject, loadInfo.LoadIndex);
                    }
                    break;
                case ItemTipsChildItemType.TraitData:
                    {
                        ItemTraitData itemtraitData = resItem.GetComponent<ItemTraitData>();
                        m_ToolTipsManager.AddChildObjToUITable(itemtraitData.gameObject, loadInfo.LoadIndex);
                        SItemTraitClient traitData = loadInfo.itemTrait;
                        // Trait line: the attribute name (with bit 0 of TraitDesc passed as its
                        // flag), four spaces, and the formatted value. When ExtData is non-zero, a
                        // green "(+extra)" suffix closed by the NGUI [-] tag is appended.
                        string traitName = GlobalFunction.GetAtbName((int)traitData.AtbType, (traitData.TraitDesc & 1) != 0);
                        traitName += "    ";
                        traitName += GlobalFunction.GetAtbDataStr((int)traitData.AtbType, (int)traitData.Data, traitData.IsHaveDesc(GlobalDefine.ItemTraitDesc.Cent));
                        itemtraitData.traitExtData.text = string.Empty;
                        itemtraitData.traitData.text = string.Empty;
                        if (traitData.ExtData != 0)
                        {
                            traitName += "[22B100FF]    (+";
                            traitName += GlobalFunction.GetAtbDataStr((int)traitData.AtbType, (int)traitData.ExtData, traitData.IsHaveDesc(GlobalDefine.ItemTraitDesc.Cent));
                            traitName += ")[-]";
                        }

                        itemtraitData.traitName.text = traitName;
                        // With a compare item, one arrow sprite shows when the compare item's
                        // value for the same trait type and attribute is higher, and another when
                        // it is lower. The arrow is hidden when the values are equal.
                        if (m_ItemDataCmp != null)
                        {
                            itemtraitData.PowerArrow.gameObject.SetActive(true);
                            uint powerCmp = m_ItemDataCmp.GetTraitData(traitData.Type, traitData.AtbType);
                            if (powerCmp > traitData.Data)
                                itemtraitData.PowerArrow.spriteName = "Common_icon_08";
                            else if (powerCmp < traitData.Data)
                                itemtraitData.PowerArrow.spriteName = "Common_icon_09";
                            else
                                itemtraitData.PowerArrow.gameObject.SetActive(false);
                        }

                    }
                    break;
                case ItemTipsChildItemType.TraitTitle:
                    {
                        ItemTraitTitle itemTraitTitle = resItem.GetComponent<ItemTraitTitle>();
                        m_ToolTipsManager.AddChildObjToUITable(itemTraitTitle.gameObject, loadInfo.LoadIndex);
                        // Title text depends on trait type. Type 1 shows reinforce progress such
                        // as "(5/10)" but blanks it for gems. Type 2 shows refine progress and
                        // requests the refine bar 10 indices later. Type 3 shows only the heading,
                        // type 8 keeps the prefab's text, and any other type is logged.
                        switch (loadInfo.itemTrait.Type)
                        {
                            case 1:
                                itemTraitTitle.traitType.text = GCGame.Table.TableManager.GetStrDictionaryByID(5278, 0).StrDictionary;
                                itemTraitTitle.traitOptType.text = GCGame.Table.TableManager.GetStrDictionaryByID(5281, 0).StrDictionary;
                                itemTraitTitle.TraitOptData.text = "(" + m_ItemData.ReinforceLevel.ToString() + "/" + itemBase.ReinforceLimit.ToString() + ")";
                                if (SItemUnitClient.IsItemGem((int)m_ItemData.Type))
                                {
                                    itemTraitTitle.traitOptType.text = string.Empty;
                                    itemTraitTitle.TraitOptData.text = string.Empty;
                                }
                                break;
                            case 2:
                                itemTraitTitle.traitType.text = GCGame.Table.TableManager.GetStrDictionaryByID(5279, 0).StrDictionary;
                                itemTraitTitle.traitOptType.text = GCGame.Table.TableManager.GetStrDictionaryByID(5282, 0).StrDictionary;
                                itemTraitTitle.TraitOptData.text = "(" + m_ItemData.RefineLevel.ToString() + "/" + itemBase.RefineLimit.ToString() + ")";
                                // Counted before LoadItem so the panel cannot be shown before the
                                // refine bar arrives.
                                m_LoadingItemNum++;
                                UIManager.LoadItem(UIInfo.ItemToolTips_RefineProcessBar, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.RefineProcessBar, loadInfo.LoadIndex + 10));
                                break;
                            case 3:
                                itemTraitTitle.traitType.text = GCGame.Table.TableManager.GetStrDictionaryByID(5280, 0).StrDictionary;
                                itemTraitTitle.traitOptType.text = string.Empty;
                                itemTraitTitle.TraitOptData.text = string.Empty;
                                break;
                            case 8:
                                break;
                            default:
                                DebugLogger.LogError("undefined trait type");
                                break;
                        }
                    }

                    break;
                case ItemTipsChildItemType.SuitTitle:
                    {
                        ItemTraitTitle itemTraitTitle = resItem.GetComponent<ItemTraitTitle>();
                        m_ToolTipsManager.AddChildObjToUITable(itemTraitTitle.gameObject, loadInfo.LoadIndex);
                        // Filled only when the owner item has a suit; otherwise the title prefab
                        // is added with its default text.
                        if (loadInfo.itemData.SuitID > 0)
                        {
                            itemTraitTitle.traitType.text = GCGame.Table.TableManager.GetStrDictionaryByID(14616, 0).StrDictionary;
                            Tab_ItemSuit itemSuit = GCGame.Table.TableManager.GetItemSuitByID((int)loadInfo.itemData.SuitID);
                            itemTraitTitle.traitOptType.text = itemSuit.Name.ToString();
                            // The bracketed state text depends on whether the owner item's
                            // position counts as an active mount slot.
                            if (SItemUnitClient.IsMountItemActive(loadInfo.itemData.Pos))
                                itemTraitTitle.TraitOptData.text = "(" + GCGame.Table.TableManager.GetStrDictionaryByID(14617, 0).StrDictionary + ")";
                            else
                                itemTraitTitle.TraitOptData.text = "(" + GCGame.Table.TableManager.GetStrDictionaryByID(14618, 0).StrDictionary + ")";
                        }

                    }
                    break;
                case ItemTipsChildItemType.SuitData:
                    {

                        // Same layout and compare arrow as a trait row, but with no extra-value
                        // suffix.
                        ItemTraitData itemtraitData = resItem.GetComponent<ItemTraitData>();
                        m_ToolTipsManager.AddChildObjToUITable(itemtraitData.gameObject, loadInfo.LoadIndex);
                        SItemTraitClient traitData = loadInfo.itemTrait;
                        string traitName = GlobalFunction.GetAtbName((int)traitData.AtbType, (traitData.TraitDesc & 1) != 0);
                        traitName += "    ";
                        traitName += GlobalFunction.GetAtbDataStr((int)traitData.AtbType, (int)traitData.Data, traitData.IsHaveDesc(GlobalDefine.ItemTraitDesc.Cent));
                        itemtraitData.traitExtData.text = string.Empty;
                        itemtraitData.traitData.text = string.Empty;

                        itemtraitData.traitName.text = traitName;
                        if (m_ItemDataCmp != null)
                        {
                            itemtraitData.PowerArrow.gameObject.SetActive(true);
                            uint powerCmp = m_ItemDataCmp.GetTraitData(traitData.Type, traitData.AtbType);
                            if (powerCmp > traitData.Data)
                                itemtraitData.PowerArrow.spriteName = "Common_icon_08";
                            else if (powerCmp < traitData.Data)
                                itemtraitData.PowerArrow.spriteName = "Common_icon_09";
                            else
                                itemtraitData.PowerArrow.gameObject.SetActive(false);
                        }

                    }
                    break;
                case ItemTipsChildItemType.TraitTitle_GemItem:
                    {
                        ItemTraitTitle itemTraitTitle = resItem.GetComponent<ItemTraitTitle>();

                        // Heading for the gem section; its option texts are blank.
                        itemTraitTitle.traitType.text = GCGame.Table.TableManager.GetStrDictionaryByID(5663, 0).StrDictionary;
                        itemTraitTitle.traitOptType.text = string.Empty;
                        itemTraitTitle.TraitOptData.text = string.Empty;
                        m_ToolTipsManager.AddChildObjToUITable(itemTraitTitle.gameObject, loadInfo.LoadIndex);
                    }
                    
                    break;
                case ItemTipsChildItemType.TypeInfo:                 
                    {
                        ItemTypeInfo itemTypeInfo = resItem.GetComponent<ItemTypeInfo>();
                        m_ToolTipsManager.AddChildObjToUnScrollUITable(itemTypeInfo.gameObject,loadInfo.LoadIndex);
                        // A missing item type row leaves the prefab's type text unchanged.
                        Tab_ItemType itemType = TableManager.GetItemTypeByID((int)m_ItemData.Type);
                        if (itemType != null)
                        {
                            itemTypeInfo.itemtype_info.text = itemType.Type;
                        }

                        // Ordinary items show their required level, in red when it is above the
                        // player's level. FuShi items show RefineLevel + 1 with a different label,
                        // so level 0 appears as 1 and no colour is applied.
                        if (!SItemUnitClient.IsItemFuShi((int)m_ItemData.Type))
                        {
                            itemTypeInfo.itemLevel_info.text = GlobalFunction.GetRevivalLevel(m_ItemData.NeedLevel);
                            if (m_ItemData.NeedLevel > m_PlayerLevel)
                            {
                                itemTypeInfo.itemLevel_info.color = Color.red;
                            }
                            itemTypeInfo.itemLevel_text.text = GCGame.Table.TableManager.GetStrDictionaryByID(15084, 0).StrDictionary;
                        }
                        else
                        {
                            itemTypeInfo.itemLevel_info.text = GlobalFunction.GetRevivalLevel(m_ItemData.RefineLevel + 1);
                            itemTypeInfo.itemLevel_text.text = GCGame.Table.TableManager.GetStrDictionaryByID(15086, 0).StrDictionary;
                        }
                        itemTypeInfo.itemProfessionLimit_info.text = GCGame.Utils.GetProfessionNameForEquipItem((int)itemBase.RoleLimit);
                        // The profession limit text turns red when the player's profession cannot
                        // use the item.
                        if (!GCGame.Utils.CanBeUsedForProfession((int)itemBase.RoleLimit, m_PlayerProfession))
                        {
                            itemTypeInfo.itemProfessionLimit_info.color = Color.red;
                        }
                    }
                    break;
                case ItemTipsChildItemType.ItemBaseInfo:
                    {
                        ItemBaseInfo l_item = resItem.GetComponent<ItemBaseInfo>();
                        m_ToolTipsManager.AddChildObjToUnScrollUITable(l_item.gameObject, loadInfo.LoadIndex);
                        Tab_ItemBase l_tabItem = TableManager.GetItemBaseByID((int)m_ItemData.ModelID);
                        l_item.itemName.text = l_tabItem.Name;
                        // The item name and the panel's quality background both take the quality
                        // colour.
                        l_item.itemName.color = SItemUnitClient.GetItemColor(l_tabItem.Quality);
                        m_ToolTipsManager.ItemQualityBg.color = SItemUnitClient.GetItemColor(l_tabItem.Quality);
                        // Combat power is filled only when the loaded prefab has that label.
                        if (l_item.itemCombatPower != null)
                        {                            
                            l_item.itemCombatPower.text = SItemUnitClient.CalcCombatPowerIgnoreExtData(m_ItemData).ToString();
                        }
                        m_LoadingItemNum++;
                        // The item's own icon cell loads 10 indices after this row and is parented
                        // under this row's icon holder.
                        UIManager.LoadItem(UIInfo.ItemToolTips_ItemIconInTips, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.ItemIconCell, loadInfo.LoadIndex + 10, l_item.gameObject));
                    }
                    break;
                case ItemTipsChildItemType.ItemAchiveApproachBtn:
                    {
                        GameObject tmpItem = resItem;
                        m_ToolTipsManager.AddChildObjToUITable(tmpItem, loadInfo.LoadIndex);
                        // Source button: fixed label, and a click opens the Lua source view.
                        UILabel tmplabelBtnName = tmpItem.transform.FindChild("lb_btn_name").GetComponent<UILabel>();
                        tmplabelBtnName.text = "获取来源";

                        UIEventListener.Get(tmpItem).onClick = OnItemAchiveApproachBtnClick;

                        // Only direct children are moved to layer 19; deeper descendants keep
                        // their layer.
                        for (int i = 0; i < tmpItem.transform.childCount; i++)
                        {
                            GameObject tmpChildObj = tmpItem.transform.GetChild(i).gameObject;
                            tmpChildObj.layer = 19;
                        }

                    }

                    break;
                case ItemTipsChildItemType.QuenchingData:
                    {
                        ItemTraitTitle itemTraitTitle = resItem.GetComponent<ItemTraitTitle>();
                        // The quenching percentage uses integer division, flags * 100 / max, so 3
                        // of 8 shows 37. The title widget is widened to 200 to fit this text.
                        int iFlags = m_ItemData.GetFlags(GlobalDefine.ItemFlag.Quenching, 4);
                        int max = GlobalFunction.GetItemMaxQuenching((int)m_ItemData.ModelID);
                        itemTraitTitle.traitType.text = GCGame.Utils.GetDicByID(14866, (iFlags * 100) / max);
                        itemTraitTitle.traitType.width = 200;
                        itemTraitTitle.traitOptType.text = string.Empty;
                        itemTraitTitle.TraitOptData.text = string.Empty;
                        m_ToolTipsManager.AddChildObjToUITable(itemTraitTitle.gameObject, loadInfo.LoadIndex);
                    }

                    break;
                case ItemTipsChildItemType.AwakenSuiteTitle:
                    {
                        Tab_ItemBase itemBase2 = TableManager.GetItemBaseByID((int)m_ItemData.ModelID);
                        if (itemBase2 != null)
                        {
                            Tab_ItemRoleSuite itemRoleSuite = TableManager.GetItemRoleSuiteByID(itemBase2.RoleSuite);
                            if (itemRoleSuite != null)
                            {
                                ItemTraitTitle itemTraitTitle = resItem.GetComponent<ItemTraitTitle>();
                                // The role suite's position and item lists are '*'-separated and
                                // paired by index. When their lengths differ, the row is not
                                // added, though it still counts as loaded.
                                string[] temPosList = GlobalFunction.StringToStringArray(itemRoleSuite.PosList, "*");
                                string[] temItemList = GlobalFunction.StringToStringArray(itemRoleSuite.ItemList, "*");
                                if (temPosList.Length == temItemList.Length)
                                {
                                    int actPiece = 0;
                                    // Pieces are counted only when the player is wearing this
                                    // item. A pair counts when the inventory item at that position
                                    // has the listed model ID, and unparsable entries become 0.
                                    // With 4 pairs and 3 matches, the text is built from (3, 4).
                                    if (ClientCI.GetClientCI().IsSelfEquip(m_ItemData))
                                    {
                                        for (int i = 0; i < temItemList.Length; i++)
                                        {
                                            int itemID = 0;
                                            int pos = 0;
                                            int.TryParse(temItemList[i], out itemID);
                                            int.TryParse(temPosList[i], out pos);
                                            SItemUnitClient equipCell = ClientCI.GetClientCI().GetItemByPos((ushort)pos);
                                            if (equipCell != null && (long)equipCell.ModelID == itemID)
                                                actPiece++;
                                        }
                                    }
                                    itemTraitTitle.traitType.text = GCGame.Utils.GetDicByID(itemRoleSuite.TipsDesc, actPiece, temPosList.Length);
                                    // Widened to 300 for the piece-count text.
                                    itemTraitTitle.traitType.width = 300;
                                    itemTraitTitle.traitOptType.text = string.Empty;
                                    itemTraitTitle.TraitOptData.text = string.Empty;
                                    m_ToolTipsManager.AddChildObjToUITable(itemTraitTitle.gameObject, loadInfo.LoadIndex);
                                }                              
                            }
                        }

                    }
                    break;
                case ItemTipsChildItemType.AwakenSuiteData:
                    {
                        Tab_ItemBase itemBase2 = TableManager.GetItemBaseByID((int)m_ItemData.ModelID);
                        if (itemBase2 != null)
                        {
                            Tab_ItemRoleSuite itemRoleSuite = TableManager.GetItemRoleSuiteByID(itemBase2.RoleSuite);
                            if (itemRoleSuite != null)
                            {
                                string[] temPosList = GlobalFunction.StringToStringArray(itemRoleSuite.PosList, "*");
                                string[] temItemList = GlobalFunction.StringToStringArray(itemRoleSuite.ItemList, "*");
                                if (temPosList.Length == temItemList.Length)
                                {
                                    // param1 picks the pair for this row. The number of rows comes
                                    // from GetAwakenSuiteList in InitTipsContent, so that list
                                    // must not be longer than these lists.
                                    int index = loadInfo.param1;
                                    ItemTraitData itemtraitData = resItem.GetComponent<ItemTraitData>();
                                    int itemID = 0;
                                    int pos = 0;
                                    int.TryParse(temItemList[index], out itemID);
                                    int.TryParse(temPosList[index], out pos);
                                    Tab_ItemBase tmpBasItem = TableManager.GetItemBaseByID(itemID);
                                    // The name uses format 14907 only when the player wears this
                                    // item and the listed position holds the listed model; every
                                    // other case uses 14908.
                                    if (ClientCI.GetClientCI().IsSelfEquip(m_ItemData))
                                    {
                                        SItemUnitClient equipCell = ClientCI.GetClientCI().GetItemByPos((ushort)pos);
                                        if (equipCell != null && (long)equipCell.ModelID == itemID)
                                        {
                                            itemtraitData.traitName.text = GCGame.Utils.GetDicByID(14907, tmpBasItem.Name);
                                        }
                                        else
                                        {
                                            itemtraitData.traitName.text = GCGame.Utils.GetDicByID(14908, tmpBasItem.Name);
                                        }
                                    }
                                    else
                                    {
                                        itemtraitData.traitName.text = GCGame.Utils.GetDicByID(14908, tmpBasItem.Name);
                                    }

                                    itemtraitData.traitData.text = string.Empty;
                                    itemtraitData.traitExtData.text = string.Empty;
                                    // Suite rows never show a compare arrow.
                                    itemtraitData.PowerArrow.gameObject.SetActive(false);
                                    m_ToolTipsManager.AddChildObjToUITable(itemtraitData.gameObject, loadInfo.LoadIndex);
                                }
                            }
                        }
                    }
                    break;
                case ItemTipsChildItemType.AwakenSuiteEffect:
                    {
                        Tab_ItemBase itemBase2 = TableManager.GetItemBaseByID((int)m_ItemData.ModelID);
                        if (itemBase2 != null)
                        {
                            Tab_ItemRoleSuite itemRoleSuite = TableManager.GetItemRoleSuiteByID(itemBase2.RoleSuite);
                            if (itemRoleSuite != null)
                            {
                                string[] temPosList = GlobalFunction.StringToStringArray(itemRoleSuite.PosList, "*");
                                string[] temItemList = GlobalFunction.StringToStringArray(itemRoleSuite.ItemList, "*");
                                if (temPosList.Length == temItemList.Length)
                                {
                                    // The effect counts as complete only when the player wears
                                    // this item and every listed position holds its listed model.
                                    // The first mismatch ends the scan.
                                    bool isSuite = true;             
                                    if (ClientCI.GetClientCI().IsSelfEquip(m_ItemData))
                                    {
                                        for (int i = 0; i < temPosList.Length; i++)
                                        {
                                            int itemID = 0;
                                            int pos = 0;
                                            int.TryParse(temItemList[i], out itemID);
                                            int.TryParse(temPosList[i], out pos);
                                            SItemUnitClient equipCell = ClientCI.GetClientCI().GetItemByPos((ushort)pos);
                                            Tab_ItemBase tmpBasItem = TableManager.GetItemBaseByID(itemID);
                                            // An empty position or a different item at a listed
                                            // position breaks the suit.
                                            if (equipCell == null || (long)equipCell.ModelID != itemID)
                                            {
                                                isSuite = false;
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        isSuite = false;
                                    }

                                    Tab_ItemRoleSuiteEffect itemRoleSuiteEffect = TableManager.GetItemRoleSuiteEffectByID(itemRoleSuite.SuiteEffect);                                    
                                    // Without an effect row the loaded prefab is not added to the
                                    // panel.
                                    if (itemRoleSuiteEffect != null)
                                    {
                                        // This row reuses the base text prefab and writes into its
                                        // first child label.
                                        UILabel tmpEquipInfo = resItem.GetComponentInChildren<UILabel>();
                                        if(isSuite)
                                            tmpEquipInfo.text = GCGame.Utils.GetDicByID(14907, GCGame.Utils.GetDicByID(itemRoleSuiteEffect.EffectDesc));
                                        else
                                            tmpEquipInfo.text = GCGame.Utils.GetDicByID(14908, GCGame.Utils.GetDicByID(itemRoleSuiteEffect.EffectDesc));
                                        m_ToolTipsManager.AddChildObjToUITable(resItem.gameObject, loadInfo.LoadIndex);
                                    }
                                }
                            }
                        }
                    }
                    break;
                case ItemTipsChildItemType.TipsButton:
                    {
                        GameObject item = resItem;
                        // Buttons go into the button grid rather than the trait table.
                        m_ToolTipsManager.AddChildObjToBtnGrid(item, loadInfo.LoadIndex);
                        UILabel tmpItemName = item.transform.FindChild("lb_btn_name").GetComponent<UILabel>();
                        // Label dictionary ID. It stays -1 only for a button type without a case
                        // below, which then shows the fixed fallback text.
                        int dic = -1;
                        string btnName = "未知";
                        switch (loadInfo.btnType)
                        {
                            case TipsButtonType.Use:
                                dic = (int)loadInfo.btnType + 5284;   //使用
                                UIEventListener.Get(item).onClick = OnTipsUseBtnClick;
                                break;
                            case TipsButtonType.Equip:
                                dic = (int)loadInfo.btnType + 5284;   //装备使用
                                UIEventListener.Get(item).onClick = OnTipsEquipBtnClick;
                                break;
                            case TipsButtonType.FillIn:
                                dic = (int)loadInfo.btnType + 5284;   //镶嵌
                                UIEventListener.Get(item).onClick = OnTipsFillInBtnClick;
                                break;
                            case TipsButtonType.Reinforce:
                                dic = (int)loadInfo.btnType + 5284;   //强化
                                UIEventListener.Get(item).onClick = OnTipReinforceBtnClick;
                                break;
                            case TipsButtonType.Refine:
                                dic = (int)loadInfo.btnType + 5284;   //洗炼
                                UIEventListener.Get(item).onClick = OnTipsRefineBtnClick;
                                break;
                            case TipsButtonType.Consignment:
                                dic = (int)loadInfo.btnType + 5284;   //寄售
                                UIEventListener.Get(item).onClick = OnTipsConsignmentBtnClick;
                                break;
                            case TipsButtonType.Sell:
                                dic = (int)loadInfo.btnType + 5284;                               
                                UIEventListener.Get(item).onClick = OnTipsSellBtnClick;
                                break;
                            case TipsButtonType.UnEquip:
                                dic = (int)loadInfo.btnType + 5284;   //脱下
                                UIEventListener.Get(item).onClick = OnTipsUnEquipBtnClick;
                                break;
                            case TipsButtonType.PuIntoWareHouse:
                                dic = 7195;   //转移到仓库
                                UIEventListener.Get(item).onClick = OnMoveItemToWareHouseClick;
                                break;
                            case TipsButtonType.GetOutWareHouse:
                                dic = 7196;   //转移到背包
                                UIEventListener.Get(item).onClick = OnMoveItemToBagClick;
                                break;
                            case TipsButtonType.Combine:
                                dic = 7660;   //合成
                                UIEventListener.Get(item).onClick = OnTipsCombineBtnClick;
                                break;
                            // Jump uses the same label ID as Use.
                            case TipsButtonType.Jump:
                                dic = 5284;   //使用
                                UIEventListener.Get(item).onClick = OnTipsJumpBtnClick;
                                break;
                            case TipsButtonType.Copy:
                                dic = 8043;
                                UIEventListener.Get(item).onClick = OnCopyBtnClick;
                                // The copy button is registered as a newbie-guide target and kept
                                // so GetGuideObj can return it; OnDestroy unregisters it.
                                Singleton<NewBieGuideManager>.Instance.RegisterFunctionType(NewBieGuideManager.EquipCopyBtn, this);
                                m_CopyBtn = item;
                                break;
                            // Uses the same label ID as Equip.
                            case TipsButtonType.MountEquip:
                                dic = 5285;   //穿戴
                                UIEventListener.Get(item).onClick = OnMountEquipBtnClick;
                                break;
                            case TipsButtonType.MountEquipEvo:
                                dic = 5402;   //进阶石
                                UIEventListener.Get(item).onClick = OnMountEquipEvoBtnClick;
                                break;
                            // Uses the same label ID as ChangeFuShi.
                            case TipsButtonType.ChangeMountEquip:
                                dic = 1005;
                                UIEventListener.Get(item).onClick = OnChangeMountEquipBtnClick;
                                break;
                            case TipsButtonType.MountEquipReRandom:
                                dic = 14620;  //洗练
                                UIEventListener.Get(item).onClick = OnMountEquipReRandomBtnClick;
                                break;
                            case TipsButtonType.MountEquipSuit:
                                dic = 14619;
                                UIEventListener.Get(item).onClick = OnMountEquipSuitBtnClick;
                                break;
                            case TipsButtonType.FuShiLvUp:
                                dic = 15087;  //灵契培养
                                UIEventListener.Get(item).onClick = OnTipsFuShiLvUpBtnClick;
                                break;
                            case TipsButtonType.ChangeFuShi:
                                dic = 1005;  //更换灵契
                                UIEventListener.Get(item).onClick = OnChangeFuShiBtnClick;
                                break;
                            default:
                                break;
                        }
                        if (dic != -1)
                        {
                            tmpItemName.text = TableManager.GetStrDictionaryByID(dic, 0).StrDictionary;
                        }
                        else
                        {
                            tmpItemName.text = btnName;
                        }


                        // As with the source button, direct children move to layer 19.
                        for (int i = 0; i < item.transform.childCount; i++)
                        {
                            GameObject tmpChildObj = item.transform.GetChild(i).gameObject;
                            tmpChildObj.layer = 19;
                        }
                        
                    }
                    break;
                case ItemTipsChildItemType.GemItemCell:
                    {
                        // The gem cell is placed at its parent's origin with unit scale. Its
                        // collider is disabled so the icon takes no clicks.
                        resItem.transform.parent = loadInfo.parentObj.transform;
                        resItem.transform.localScale = Vector3.one;
                        resItem.transform.localPosition = Vector3.zero;
                        ItemCell itemCell = resItem.GetComponent<ItemCell>();
                        itemCell.SetData(loadInfo.itemData);
                        itemCell.UpdateCell();
                        itemCell.GetComponent<BoxCollider>().enabled = false;
                    }
                    break;
                case ItemTipsChildItemType.ItemIconCell:
                    {
                        ItemCell itemCell = resItem.GetComponent<ItemCell>();
                        // The item's own icon cell goes under the base info row's icon holder,
                        // also with clicks disabled.
                        itemCell.transform.parent = loadInfo.parentObj.GetComponent<ItemBaseInfo>().ItemIcon.transform;
                        itemCell.transform.localScale = Vector3.one;
                        itemCell.transform.localPosition = Vector3.zero;
                        itemCell.SetData(m_ItemData);
                        itemCell.UpdateCell();
                        itemCell.GetComponent<BoxCollider>().enabled = false;
                    }
                    break;
                case ItemTipsChildItemType.EquipFuShiTitle:
                    {
                        ItemTraitTitle itemTraitTitle = resItem.GetComponent<ItemTraitTitle>();
                        m_ToolTipsManager.AddChildObjToUITable(itemTraitTitle.gameObject, loadInfo.LoadIndex);
                        
                        itemTraitTitle.traitType.text =GCGame.Table.TableManager.GetStrDictionaryByID(15093, 0).StrDictionary;
                        itemTraitTitle.traitOptType.text = string.Empty;
                        itemTraitTitle.TraitOptData.text = string.Empty;
                    }
                    break;
                case ItemTipsChildItemType.EquipFuShiAttr:
                    {
                        //获取该装备上灵契对第一条属性的影响
                        int atbType = 0;
                        int atbValue = 0;
                        // Sums the first-basis self attribute over the six FuShi slots with a
                        // non-zero ID; the name shown is that of the last slot counted. A slot
                        // adds base + LvUp[level] when LvUp has more than one entry, else base +
                        // level * LvUp[0]: base 10, LvUp {5}, level 3 adds 25. Slots without an
                        // item or attribute row are skipped.
                        for (int i = 0; i < 6; i++)
                        {
                            if (loadInfo.itemData.GetFuShiList()[i] > 0)
                            {
                                Tab_ItemBase fuShiBase = TableManager.GetItemBaseByID((int)loadInfo.itemData.GetFuShiList()[i]);
                                if (fuShiBase == null)
                                    continue;
                                int basisGroupID = fuShiBase.GetBasisbyIndex(0);
                                Tab_QiHunBaseAttr fushiAtt = TableManager.GetQiHunBaseAttrByID(basisGroupID);
                                if (fushiAtt == null)
                                    continue;
                                atbType = fushiAtt.SelfAttrIdx;
                                if (fushiAtt.SelfAttrLvUp.Length > 1)
                                    atbValue += fushiAtt.SelfAttrBaseValue + fushiAtt.SelfAttrLvUp[loadInfo.itemData.GetFuShiLevelList()[i]];
                                else
                                    atbValue += fushiAtt.SelfAttrBaseValue + (int)loadInfo.itemData.GetFuShiLevelList()[i] * fushiAtt.SelfAttrLvUp[0];
                            }
                        }
                        ItemTraitData itemtraitData = resItem.GetComponent<ItemTraitData>();
                        m_ToolTipsManager.AddChildObjToUITable(itemtraitData.gameObject, loadInfo.LoadIndex);
                        // When no slot was counted, attribute type 0 is named and the value 0 is
                        // shown.
                        string traitName = GlobalFunction.GetAtbName(atbType);
                        itemtraitData.traitName.text = traitName;
                        itemtraitData.traitData.text = atbValue.ToString();
                        
                        itemtraitData.traitExtData.text = string.Empty;                        
                    }
                    break;
                case ItemTipsChildItemType.EquipFuShiBaseAdd:
                    {
                        int atbValue = 0;
                        // Same per-slot sum, but over the equip values. The total is in tenths of
                        // a percent, so 125 is shown as "12.5%".
                        for (int i = 0; i < 6; i++)
                        {
                            if (loadInfo.itemData.GetFuShiList()[i] > 0)
                            {
                                Tab_ItemBase fuShiBase = TableManager.GetItemBaseByID((int)loadInfo.itemData.GetFuShiList()[i]);
                                if (fuShiBase == null)
                                    continue;
                                int basisGroupID = fuShiBase.GetBasisbyIndex(0);
                                Tab_QiHunBaseAttr fushiAtt = TableManager.GetQiHunBaseAttrByID(basisGroupID);
                                if (fushiAtt == null)
                                    continue;
                                if (fushiAtt.EquipValueLvUp.Length > 1)
                                    atbValue += fushiAtt.EquipBaseValue + fushiAtt.EquipValueLvUp[loadInfo.itemData.GetFuShiLevelList()[i]];
                                else
                                    atbValue += (int)(fushiAtt.EquipBaseValue + (int)loadInfo.itemData.GetFuShiLevelList()[i] * fushiAtt.EquipValueLvUp[0]);
                            }
                        }
                        ItemTraitData itemtraitData = resItem.GetComponent<ItemTraitData>();
                        m_ToolTipsManager.AddChildObjToUITable(itemtraitData.gameObject, loadInfo.LoadIndex);
                        itemtraitData.traitName.text = GCGame.Table.TableManager.GetStrDictionaryByID(15092, 0).StrDictionary;
                        float equipAtt = atbValue / 10f;
                        itemtraitData.traitData.text = equipAtt.ToString() + "%";
                        itemtraitData.traitExtData.text = string.Empty;
                    }
                    break;
                case ItemTipsChildItemType.FuShiBaseTitle:
                    {
                        ItemTraitTitle itemTraitTitle = resItem.GetComponent<ItemTraitTitle>();
                        m_ToolTipsManager.AddChildObjToUITable(itemTraitTitle.gameObject, loadInfo.LoadIndex);

                        itemTraitTitle.traitType.text = GCGame.Table.TableManager.GetStrDictionaryByID(15083, 0).StrDictionary;
                        itemTraitTitle.traitOptType.text = string.Empty;
                        itemTraitTitle.TraitOptData.text = string.Empty;
                    }
                    break;
                case ItemTipsChildItemType.FuShiBaseCurAttr:
                    {
                        ItemTraitData itemtraitData = resItem.GetComponent<ItemTraitData>();
                        m_ToolTipsManager.AddChildObjToUITable(itemtraitData.gameObject, loadInfo.LoadIndex);
                        //获取当前灵契基础属性
                        Tab_ItemBase fuShiBase = TableManager.GetItemBaseByID((int)m_ItemData.ModelID);
                        if (fuShiBase == null)
                        {
                            break;
                        }
                        // The FuShi's level is its RefineLevel. The value is base + RefineLevel *
                        // LvUp[0], replaced by base + LvUp[RefineLevel] when LvUp has more than
                        // one entry; base 20, LvUp {4}, level 5 gives 40. A missing row leaves the
                        // prefab's default text.
                        int basisGroupID = fuShiBase.GetBasisbyIndex(0);
                        Tab_QiHunBaseAttr qiHunBaseAttr = TableManager.GetQiHunBaseAttrByID(basisGroupID);
                        if (qiHunBaseAttr == null)
                        {
                            break;
                        }

                        string traitName = GlobalFunction.GetAtbName(qiHunBaseAttr.SelfAttrIdx);
                        itemtraitData.traitName.text = traitName;
                        int atbValue = qiHunBaseAttr.SelfAttrBaseValue + (int)m_ItemData.RefineLevel * qiHunBaseAttr.SelfAttrLvUp[0];
                        if(qiHunBaseAttr.SelfAttrLvUp.Length > 1)
                            atbValue = qiHunBaseAttr.SelfAttrBaseValue + qiHunBaseAttr.SelfAttrLvUp[(int)m_ItemData.RefineLevel];
                        itemtraitData.traitData.text = atbValue.ToString();
                        itemtraitData.traitExtData.text = string.Empty;
                    }
                    break;
                case ItemTipsChildItemType.FuShiEquipTitle:
                    {
                        ItemTraitTitle itemTraitTitle = resItem.GetComponent<ItemTraitTitle>();
                        m_ToolTipsManager.AddChildObjToUITable(itemTraitTitle.gameObject, loadInfo.LoadIndex);

                        itemTraitTitle.traitType.text = GCGame.Table.TableManager.GetStrDictionaryByID(15078, 0).StrDictionary;
                        itemTraitTitle.traitOptType.text = string.Empty;
                        itemTraitTitle.TraitOptData.text = string.Empty;
                    }
                    break;
                case ItemTipsChildItemType.FuShiEquipCurAdd:
                    {
                        ItemTraitData itemtraitData = resItem.GetComponent<ItemTraitData>();
                        m_ToolTipsManager.AddChildObjToUITable(itemtraitData.gameObject, loadInfo.LoadIndex);
                        //获取当前灵契装备属性
                        Tab_ItemBase fuShiBase = TableManager.GetItemBaseByID((int)m_ItemData.ModelID);
                        if (fuShiBase == null)
                        {
                            break;
                        }
                        int basisGroupID = fuShiBase.GetBasisbyIndex(0);
                        Tab_QiHunBaseAttr qiHunBaseAttr = TableManager.GetQiHunBaseAttrByID(basisGroupID);
                        if (qiHunBaseAttr == null)
                        {
                            break;
                        }

                        itemtraitData.traitName.text = GCGame.Table.TableManager.GetStrDictionaryByID(15077, 0).StrDictionary;
                        // Equip bonus in tenths of a percent, computed the same way as the self
                        // attribute: base 30 and LvUp {5} at level 2 give (30 + 10) / 10 = 4%.
                        float equipAtt = (qiHunBaseAttr.EquipBaseValue + m_ItemData.RefineLevel * qiHunBaseAttr.EquipValueLvUp[0]) / 10f;
                        if(qiHunBaseAttr.EquipValueLvUp.Length > 1)
                            equipAtt = (qiHunBaseAttr.EquipBaseValue + qiHunBaseAttr.EquipValueLvUp[(int)m_ItemData.RefineLevel]) / 10f;
                        itemtraitData.traitData.text = equipAtt.ToString() + "%";
                        itemtraitData.traitExtData.text = string.Empty;
                    }
                    break;
                case ItemTipsChildItemType.FuShiExpTitle:
                    {
                        ItemTraitTitle itemTraitTitle = resItem.GetComponent<ItemTraitTitle>();
                        m_ToolTipsManager.AddChildObjToUITable(itemTraitTitle.gameObject, loadInfo.LoadIndex);

                        itemTraitTitle.traitType.text = GCGame.Table.TableManager.GetStrDictionaryByID(15082, 0).StrDictionary;
                        itemTraitTitle.traitOptType.text = string.Empty;
                        itemTraitTitle.TraitOptData.text = string.Empty;
                    }
                    break;
                case ItemTipsChildItemType.FuShiLvUpExp:
                    {
                        ItemTraitData itemtraitData = resItem.GetComponent<ItemTraitData>();
                        m_ToolTipsManager.AddChildObjToUITable(itemtraitData.gameObject, loadInfo.LoadIndex);
                        Tab_ItemBase fuShiBase = TableManager.GetItemBaseByID((int)m_ItemData.ModelID);
                        if (fuShiBase == null)
                        {
                            break;
                        }
                        int basisGroupID = fuShiBase.GetBasisbyIndex(0);
                        Tab_QiHunBaseAttr qiHunBaseAttr = TableManager.GetQiHunBaseAttrByID(basisGroupID);
                        if (qiHunBaseAttr == null)
                        {
                            break;
                        }
                        Tab_QiHunExpGroup qiHunExpGroup = TableManager.GetQiHunExpGroupByID(qiHunBaseAttr.LvUpExpGroupID);
                        if (qiHunExpGroup == null)
                        {
                            break;
                        }

                        itemtraitData.traitName.text = GCGame.Table.TableManager.GetStrDictionaryByID(15080, 0).StrDictionary;
                        // A positive requirement for the current level shows "RefineExp/need" in
                        // white. Zero or less shows a fixed dictionary string in red.
                        int needLvUpExp = qiHunExpGroup.GetLvUpNeedExp((int)m_ItemData.RefineLevel);
                        if (needLvUpExp > 0)
                        {
                            itemtraitData.traitData.text = m_ItemData.RefineExp.ToString() + "/" + needLvUpExp;
                            itemtraitData.traitData.color = Color.white;
                        }
                        else
                        {
                            itemtraitData.traitData.text = GCGame.Table.TableManager.GetStrDictionaryByID(15085, 0).StrDictionary;
                            itemtraitData.traitData.color = Color.red;
                        }
                        itemtraitData.traitExtData.text = string.Empty;
                    }
                    break;
                case ItemTipsChildItemType.FuShiCurExp:
                    {
                        ItemTraitData itemtraitData = resItem.GetComponent<ItemTraitData>();
                        m_ToolTipsManager.AddChildObjToUITable(itemtraitData.gameObject, loadInfo.LoadIndex);
                        Tab_ItemBase fuShiBase = TableManager.GetItemBaseByID((int)m_ItemData.ModelID);
                        if (fuShiBase == null)
                        {
                            break;
                        }
                        int basisGroupID = fuShiBase.GetBasisbyIndex(0);
                        Tab_QiHunBaseAttr qiHunBaseAttr = TableManager.GetQiHunBaseAttrByID(basisGroupID);
                        if (qiHunBaseAttr == null)
                        {
                            break;
                        }
                        Tab_QiHunExpGroup qiHunExpGroup = TableManager.GetQiHunExpGroupByID(qiHunBaseAttr.LvUpExpGroupID);
                        if (qiHunExpGroup == null)
                        {
                            break;
                        }

                        // Total exp is ExpNum, plus the requirement of each level below the
                        // current one, plus RefineExp. With ExpNum 100, level 2, requirements 50
                        // and 80, and RefineExp 30, the total is 260.
                        int curExp = qiHunBaseAttr.ExpNum;
                        for (int j = 0; j < m_ItemData.RefineLevel; j++)
                        {
                            curExp += qiHunExpGroup.GetLvUpNeedExp(j);
                        }
                        curExp += (int)m_ItemData.RefineExp;
                        itemtraitData.traitName.text = GCGame.Table.TableManager.GetStrDictionaryByID(15081, 0).StrDictionary;
                        itemtraitData.traitData.text = curExp.ToString();
                        itemtraitData.traitExtData.text = string.Empty;
                    }
                    break;
                case ItemTipsChildItemType.EquipAdvancedTitle:
                    {
                        ItemTraitTitle itemTraitTitle = resItem.GetComponent<ItemTraitTitle>();
                        m_ToolTipsManager.AddChildObjToUITable(itemTraitTitle.gameObject, loadInfo.LoadIndex);
                        itemTraitTitle.traitType.text = GCGame.Table.TableManager.GetStrDictionaryByID(15165, 0).StrDictionary;
                        itemTraitTitle.traitOptType.text = GCGame.Table.TableManager.GetStrDictionaryByID(15162, 0).StrDictionary;
                        // Advanced level followed by a dictionary suffix.
                        itemTraitTitle.TraitOptData.text = m_ItemData.AdvancedLevel.ToString() + GCGame.Table.TableManager.GetStrDictionaryByID(15161, 0).StrDictionary;
                    }
                    
                    break;
                case ItemTipsChildItemType.EquipAdvancedAddData:
                    {
                        ItemTraitData itemtraitData = resItem.GetComponent<ItemTraitData>();
                        m_ToolTipsManager.AddChildObjToUITable(itemtraitData.gameObject, loadInfo.LoadIndex);
                        SItemTraitClient traitData = loadInfo.itemTrait;
                        string traitName = GlobalFunction.GetAtbName((int)traitData.AtbType, (traitData.TraitDesc & 1) != 0);
                        traitName += "    ";
                        // Advanced rows show the trait's ExtData1 rather than Data, with no
                        // compare arrow.
                        traitName += GlobalFunction.GetAtbDataStr((int)traitData.AtbType, (int)traitData.ExtData1, traitData.IsHaveDesc(GlobalDefine.ItemTraitDesc.Cent));

                        itemtraitData.traitName.text = traitName;
                        itemtraitData.traitData.text = string.Empty;
                        itemtraitData.traitExtData.text = string.Empty;
                    }
                    
                    break;
                case ItemTipsChildItemType.EquipRewashTitle:
                    {
                        ItemTraitTitle itemTraitTitle = resItem.GetComponent<ItemTraitTitle>();
                        m_ToolTipsManager.AddChildObjToUITable(itemTraitTitle.gameObject, loadInfo.LoadIndex);
                        itemTraitTitle.traitType.text = GCGame.Table.TableManager.GetStrDictionaryByID(15166, 0).StrDictionary;
                        itemTraitTitle.traitOptType.text = string.Empty;
                        itemTraitTitle.TraitOptData.text = string.Empty;
                    }

                    break;
                case ItemTipsChildItemType.EquipRewashAddData:
                    {
                        ItemTraitData itemtraitData = resItem.GetComponent<ItemTraitData>();
                        m_ToolTipsManager.AddChildObjToUITable(itemtraitData.gameObject, loadInfo.LoadIndex);
                        SItemTraitClient traitData = loadInfo.itemTrait;
                        string traitName = GlobalFunction.GetAtbName((int)traitData.AtbType, (traitData.TraitDesc & 1) != 0);
                        traitName += "    ";
                        // Rewash rows show Data with no extra suffix and no compare arrow.
                        traitName += GlobalFunction.GetAtbDataStr((int)traitData.AtbType, (int)traitData.Data, traitData.IsHaveDesc(GlobalDefine.ItemTraitDesc.Cent));

                        itemtraitData.traitName.text = traitName;
                        itemtraitData.traitExtData.text = string.Empty;
                        itemtraitData.traitData.text = string.Empty;
                    }

                    break;
                default:
                    break;

            }
        }
        // Checked at the end of each callback that gets past the item base lookup. With no load
        // outstanding, the panel is sized, moved to BornPosition and shown.
        if (m_LoadingItemNum <= 0)
        {
            m_ToolTipsManager.AutoResizeTooTipsSize();
            m_ToolTipsManager.RePosition(BornPosition);
            m_ToolTipsManager.gameObject.SetActive(true);
        }

    }

    /// <summary>
    /// Queues every row and button for an item. The panel is cleared and hidden first. Rows are
    /// requested in display order with indices 100, 200 and so on, and the panel only becomes
    /// visible from the load callback once all of them have arrived.
    /// </summary>
    public void InitTipsContent(ToolTipsManager toolTipsManager, SItemUnitClient _itemData,SItemUnitClient _ItemDataCmp, int playerLevel, int playerProfession, int itemTipsStyle)
    {
        m_ToolTipsManager = toolTipsManager;
        // Cleared before the null check, so a null item leaves an empty, closed panel.
        toolTipsManager.ClearAllContent();



        if (_itemData == null)
        {
            CloseUI();
            return;
        }

        // Kept hidden until the last load callback shows it.
        m_ToolTipsManager.gameObject.SetActive(false);
        childIndex = 0;
        SItemUnitClient _item = _itemData;

        Tab_ItemBase itemBase = TableManager.GetItemBaseByID((int)(_item.ModelID));
        if (itemBase == null)
        {
            return;
        }

        // These fields must be set before the first load is issued, because the callbacks read
        // them.
        m_ItemData = _item;
        m_ItemDataCmp = _ItemDataCmp;
        m_PlayerLevel = playerLevel;
        m_PlayerProfession = playerProfession;

        // Equipment and mount equipment with a non-zero ID get an equipped or unequipped stamp.
        // Both branches use the same two sprites but different position checks.
        if (SItemUnitClient.IsItemEquip((int)_item.Type) && _item.ID > 0)
        {
            m_ToolTipsManager.ItemEquipedStateBg.enabled = true;

            if (SItemUnitClient.IsItemEquiped((int)_item.Pos))
            {
                m_ToolTipsManager.ItemEquipedStateBg.spriteName = "Common_image_yizhuangbei";
            }
            else
            {
                m_ToolTipsManager.ItemEquipedStateBg.spriteName = "Common_image_weizhuangbei";
            }
        }

        if (SItemUnitClient.IsItemMountEquip((int)_item.Type) && _item.ID > 0)
        {
            m_ToolTipsManager.ItemEquipedStateBg.enabled = true;

            if (SItemUnitClient.IsMountItemEquiped((int)_item.Pos))
            {
                m_ToolTipsManager.ItemEquipedStateBg.spriteName = "Common_image_yizhuangbei";
            }
            else
            {
                m_ToolTipsManager.ItemEquipedStateBg.spriteName = "Common_image_weizhuangbei";
            }
        }

        // Items that are neither equipment, gems nor mount equipment use the base-info prefab
        // without power. Both prefab variants are filled as an ItemBaseInfo row.
        if (!SItemUnitClient.IsItemEquip((int)_item.Type) && !SItemUnitClient.IsItemGem((int)_item.Type) && !SItemUnitClient.IsItemMountEquip((int)_item.Type))
        {
            childIndex += m_ChildIndexStep;
            m_LoadingItemNum++;
            UIManager.LoadItem(UIInfo.ItemToolTips_BaseInfo_NoPower, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.ItemBaseInfo, childIndex));
        }
        else
        {
            childIndex += m_ChildIndexStep;
            m_LoadingItemNum++;
            UIManager.LoadItem(UIInfo.ItemToolTips_BaseInfo, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.ItemBaseInfo, childIndex));
        }

        // NPC icon items get no type-info row.
        if (!SItemUnitClient.IsItemNpcIcon((int)m_ItemData.Type))
        {
            childIndex += m_ChildIndexStep;
            m_LoadingItemNum++;
            UIManager.LoadItem(UIInfo.ItemToolTips_TypeInfo, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.TypeInfo, childIndex));

        }
        childIndex += m_ChildIndexStep;
        m_LoadingItemNum++;
        UIManager.LoadItem(UIInfo.ItemToolTips_ItemBaseText, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.ItemBaseText, childIndex));

        // Type 8 traits are skipped here; the advanced section lists them. A title is queued
        // whenever the type differs from the previous trait's, so types 1,1,2,1 give titles before
        // the first 1, the 2 and the last 1. Because lastTraitType starts at 0, a first trait of
        // type 0 gets no title.
        byte lastTraitType = 0;
        for (int i = 0; i < m_ItemData.TraitNum; i++)
        {
            SItemTraitClient itemTrait = m_ItemData.GetTrait(i);
            if(itemTrait.Type == 8)
                continue;
            if (lastTraitType != itemTrait.Type)
            {
                lastTraitType = itemTrait.Type;
                childIndex += m_ChildIndexStep;
                m_LoadingItemNum++;
                UIManager.LoadItem(UIInfo.ItemToolTips_TraitTitle, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.TraitTitle, childIndex, null, itemTrait));
            }

            childIndex += m_ChildIndexStep;
            m_LoadingItemNum++;
            UIManager.LoadItem(UIInfo.ItemToolTips_TraitData, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.TraitData, childIndex, null, itemTrait));
        }

        if (SItemUnitClient.IsItemMountEquip((int)_item.Type) && _item.ID > 0 && _item.SuitID > 0)
        {
            lastTraitType = 7;

            childIndex += m_ChildIndexStep;
            m_LoadingItemNum++;
            // The suit title carries the item because that row reads SuitID and Pos from it.
            UIManager.LoadItem(UIInfo.ItemToolTips_TraitTitle, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.SuitTitle, childIndex, null, null, _item));
            Tab_ItemSuit itemSuit = TableManager.GetItemSuitByID((int)_item.SuitID);
            // One trait row is queued per suit attribute with a non-zero type. Each row uses a new
            // trait built from the suit table, with TraitDesc bit 0 set when GetIsCentbyIndex is
            // true.
            for (int i = 0; i < itemSuit.AttrLength; i++)
            {
                SItemTraitClient itemTrait = new SItemTraitClient();
                itemTrait.AtbType = (ushort)itemSuit.GetAttrbyIndex(i);
                if (itemTrait.AtbType > 0)
                {
                    itemTrait.Data = (uint)itemSuit.GetNumbyIndex(i);
                    if (itemSuit.GetIsCentbyIndex(i))
                        itemTrait.TraitDesc = 1;
                    else
                        itemTrait.TraitDesc = 0;
                    childIndex += m_ChildIndexStep;
                    m_LoadingItemNum++;
                    UIManager.LoadItem(UIInfo.ItemToolTips_TraitData, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.TraitData, childIndex, null, itemTrait));
                }
            }
        }

        if (SItemUnitClient.IsItemEquip(_item.Type))
        {
            // Equipment that can be awakened shows its quenching row. Equipment already awakened
            // shows the suite title, one row per suite entry, and the effect text.
            if (GlobalFunction.IsItemCanAwakened((int)m_ItemData.ModelID))
            {
                childIndex += m_ChildIndexStep;
                m_LoadingItemNum++;
                UIManager.LoadItem(UIInfo.ItemToolTips_TraitTitle, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.QuenchingData, childIndex));
            }
            else if (GlobalFunction.IsItemAwakened((int)m_ItemData.ModelID))
            {
                childIndex += m_ChildIndexStep;
                m_LoadingItemNum++;
                UIManager.LoadItem(UIInfo.ItemToolTips_TraitTitle, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.AwakenSuiteTitle, childIndex));
                string[] temSuiteList = GlobalFunction.GetAwakenSuiteList((int)m_ItemData.ModelID);
                for (int i = 0; i < temSuiteList.Length; i++)
                {
                    childIndex += m_ChildIndexStep;
                    m_LoadingItemNum++;
                    // Only param1, set to the entry index i, matters for this row; btnType is left
                    // at its default.
                    UIManager.LoadItem(UIInfo.ItemToolTips_TraitData, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.AwakenSuiteData, childIndex, null, null, null, TipsButtonType.Use, i));
                }
                childIndex += m_ChildIndexStep;
                m_LoadingItemNum++;
                UIManager.LoadItem(UIInfo.ItemToolTips_ItemBaseText, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.AwakenSuiteEffect, childIndex));
            }
        }

        // Gem section, shown only for items in an equip position with style bit 2. An item
        // carrying its own gem list builds a display unit per non-zero entry of its 40 gem IDs.
        // Otherwise the four inventory positions from gemBeginPos and the slot position are read.
        if (SItemUnitClient.IsItemInEquip(m_ItemData.Pos) && (2 & itemTipsStyle) != 0)
        {
            ushort gemBeginPos = SItemUnitClient.GetGemItemBeginPosOfCurEquipPos(m_ItemData.Pos, false);
            ushort slotMaxPos = SItemUnitClient.GetGemItemBeginPosOfCurEquipPos(m_ItemData.Pos, true);
            List<SItemUnitClient> gemItemCellList = new List<SItemUnitClient>();
            if (m_ItemData.isHasGem())
            {
                for (int i = 0; i < 40; ++i)
                {
                    uint gemID = m_ItemData.GetGemList()[i];
                    if (gemID > 0)
                    {
                        SItemUnitClient gemItemCell = new SItemUnitClient();
                        gemItemCell.ModelID = gemID;
                        gemItemCell.TraitNum = 1;
                        // Each display gem gets a single trait built from its first basis and
                        // initial value.
                        Tab_ItemBase gemItemBase = TableManager.GetItemBaseByID((int)gemID);
                        SItemTraitClient gemItemTrait = gemItemCell.GetTrait(0);
                        gemItemTrait.AtbType = (ushort)gemItemBase.GetBasisbyIndex(0);
                        gemItemTrait.Data = (uint)gemItemBase.GetInitialbyIndex(0);
                        // Gems of base type 1001 to 1010 take the item's spirit info and position
                        // gemBeginPos plus the number of gems already in the list. For example,
                        // with two units already listed, the next such gem gets gemBeginPos + 2.
                        // Other gems take the slot position.
                        if (gemItemBase.Type >= 1001 && gemItemBase.Type <= 1010)
                        {
                            for (int j = 0; j < gemItemCell.gemSpiritInfo.Length; j++)
                            {
                                gemItemCell.gemSpiritInfo[j] = m_ItemData.gemSpiritInfo[j];
                            }
                            gemItemCell.Pos = (ushort)(gemBeginPos + gemItemCellList.Count);
                        }
                        else
                        {
                            gemItemCell.Pos = slotMaxPos;
                        }
                        gemItemCellList.Add(gemItemCell);
                    }
                }
            }
            else
            {
                ClientCI clientCI = ClientNetMng.GetInstance().clientCI;
                for (ushort i = 0; i < 4; ++i)
                {
                    SItemUnitClient gemItemCell;
                    ushort pos = (ushort)(i + gemBeginPos);
                    // Empty positions are skipped.
                    gemItemCell = clientCI.GetItemByPos(pos);
                    if (gemItemCell == null)
                    {
                        continue;
                    }
                    // For positions 551 to 558, 16 spirit IDs are copied from the client array
                    // starting at (Pos - 551) * 16 into the tip item's spirit info, so position
                    // 553 reads entries 32 to 47. The item's spirit info is then copied into every
                    // gem unit found.
                    if (gemItemCell.Pos >= 551 && gemItemCell.Pos <= 558)
                    {
                        int[] gemSpiritPropertyIDArray = ClientCI.GetClientCI().gemSpiritPropertyIDArray;
                        int spiritCellIndex = gemItemCell.Pos - 551;
                        for (int j = 0; j < 16; j++)
                        {
                            int index = spiritCellIndex * 4 * 4 + j;
                            m_ItemData.gemSpiritInfo[j] = gemSpiritPropertyIDArray[index];
                        }
                    }

                    for (int j = 0; j < gemItemCell.gemSpiritInfo.Length; j++)
                    {
                        gemItemCell.gemSpiritInfo[j] = m_ItemData.gemSpiritInfo[j];
                    }
                    gemItemCellList.Add(gemItemCell);
                }


                // The unit at the slot position, if any, is appended after the four gem positions.
                ushort copePos = slotMaxPos;
                SItemUnitClient gemSlotItemCell = clientCI.GetItemByPos(copePos);
                if (gemSlotItemCell != null)
                {
                    gemItemCellList.Add(gemSlotItemCell);
                }
            }

            // The gem title is queued only when at least one unit was found. Units without a trait
            // are skipped in the loop below.
            if (gemItemCellList.Count > 0)
            {
                childIndex += m_ChildIndexStep;
                m_LoadingItemNum++;
                UIManager.LoadItem(UIInfo.ItemToolTips_TraitTitle, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.TraitTitle_GemItem, childIndex));
            }


            for (int i = 0; i < gemItemCellList.Count; i++)
            {

                SItemUnitClient gemItemCell = gemItemCellList[i];
                if (gemItemCell.TraitNum <= 0)
                {
                    continue;
                }
                SItemTraitClient itemTrait = gemItemCell.GetTrait(0);
                if (itemTrait == null)
                {
                    continue;
                }
                childIndex += m_ChildIndexStep;
                m_LoadingItemNum++;
                UIManager.LoadItem(UIInfo.ItemToolTips_ItemGems, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.ItemGems, childIndex, null, itemTrait, gemItemCell));
            }
        }

        // Items in an equip position collect six FuShi slots into a new holder unit. The slots
        // come from the item's own lists when it has FuShi data, otherwise from the six inventory
        // positions that start at this equip slot's FuShi position. Empty slots are set to ID 0
        // and level 0.
        if (SItemUnitClient.IsItemInEquip(m_ItemData.Pos))
        {
            SItemUnitClient tmpEquipItem = new SItemUnitClient();
            ushort fuShiBeginPos = SItemUnitClient.GetQiHunBeginPosByCurEquipPos(m_ItemData.Pos);
            if (m_ItemData.isHasFuShi())
            {
                for (ushort i = 0; i < 6; ++i)
                {
                    tmpEquipItem.SetFuShiData(i, m_ItemData.GetFuShiList()[i], m_ItemData.GetFuShiLevelList()[i]);
                }
            }
            else
            {
                ClientCI clientCI = ClientNetMng.GetInstance().clientCI;
                for (ushort i = 0; i < 6; ++i)
                {
                    SItemUnitClient temItemCell;
                    ushort pos = (ushort)(i + fuShiBeginPos);
                    temItemCell = clientCI.GetItemByPos(pos);
                    if (temItemCell != null)
                    {
                        tmpEquipItem.SetFuShiData(i, temItemCell.ModelID, temItemCell.RefineLevel);
                    }
                    else
                    {
                        tmpEquipItem.SetFuShiData(i, 0, 0);
                    }
                }
            }

            // The three FuShi rows are queued only when this equip position has FuShi slots; they
            // read the holder built above.
            if (SItemUnitClient.GetQiHunNumByCurEquipPos(m_ItemData.Pos) > 0)
            {
                childIndex += m_ChildIndexStep;
                m_LoadingItemNum++;
                UIManager.LoadItem(UIInfo.ItemToolTips_TraitTitle, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.EquipFuShiTitle, childIndex));
                childIndex += m_ChildIndexStep;
                m_LoadingItemNum++;
                UIManager.LoadItem(UIInfo.ItemToolTips_TraitData, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.EquipFuShiAttr, childIndex, null, null, tmpEquipItem));
                childIndex += m_ChildIndexStep;
                m_LoadingItemNum++;
                UIManager.LoadItem(UIInfo.ItemToolTips_TraitData, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.EquipFuShiBaseAdd, childIndex, null, null, tmpEquipItem));
            }
        }

        // FuShi items get seven rows: base title and value, equip title and bonus, exp title,
        // level-up requirement, and total exp.
        if (SItemUnitClient.IsItemFuShi((int)m_ItemData.Type))
        {
            childIndex += m_ChildIndexStep;
            m_LoadingItemNum++;
            UIManager.LoadItem(UIInfo.ItemToolTips_TraitTitle, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.FuShiBaseTitle, childIndex));
            childIndex += m_ChildIndexStep;
            m_LoadingItemNum++;
            UIManager.LoadItem(UIInfo.ItemToolTips_TraitData, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.FuShiBaseCurAttr, childIndex));
            childIndex += m_ChildIndexStep;
            m_LoadingItemNum++;
            UIManager.LoadItem(UIInfo.ItemToolTips_TraitTitle, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.FuShiEquipTitle, childIndex));
            childIndex += m_ChildIndexStep;
            m_LoadingItemNum++;
            UIManager.LoadItem(UIInfo.ItemToolTips_TraitData, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.FuShiEquipCurAdd, childIndex));
            childIndex += m_ChildIndexStep;
            m_LoadingItemNum++;
            UIManager.LoadItem(UIInfo.ItemToolTips_TraitTitle, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.FuShiExpTitle, childIndex));
            childIndex += m_ChildIndexStep;
            m_LoadingItemNum++;
            UIManager.LoadItem(UIInfo.ItemToolTips_TraitData, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.FuShiLvUpExp, childIndex));
            childIndex += m_ChildIndexStep;
            m_LoadingItemNum++;
            UIManager.LoadItem(UIInfo.ItemToolTips_TraitData, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.FuShiCurExp, childIndex));

            // Style bit 32 adds the level-up button; bit 64 adds the change button, but only when
            // the FuShi is equipped.
            if ((32 & itemTipsStyle) != 0)
            {
                AddTipsButton(TipsButtonType.FuShiLvUp);
            }
            if (SItemUnitClient.IsFuShiItemEquiped(m_ItemData.Pos) && (64 & itemTipsStyle) != 0)
            {
                AddTipsButton(TipsButtonType.ChangeFuShi);
            }
        }

        // Advanced items list their traits again. Types 1 and 2 share one group under the advanced
        // title, type 8 forms a second group under the rewash title, and other types are skipped.
        // A title is queued whenever the group changes, so types 1,8,2 give three titles.
        if (m_ItemData.AdvancedLevel > 0)
        {
            int traitType = 0;
            int traitIndex = 0;
            ItemTipsChildItemType childType1 = ItemTipsChildItemType.None;
            ItemTipsChildItemType childType2 = ItemTipsChildItemType.None;
            for (int i = 0; i < m_ItemData.TraitNum; i++)
            {
                SItemTraitClient itemTrait = m_ItemData.GetTrait(i);
                if (itemTrait.Type == 1 || itemTrait.Type == 2)
                {
                    traitType = 1;
                }
                else if (itemTrait.Type == 8)
                {
                    traitType = 2;
                }
                else
                {
                    continue;
                }

                if (traitIndex != traitType)
                {
                    traitIndex = traitType;
                    if (traitIndex == 1)
                    {
                        childType1 = ItemTipsChildItemType.EquipAdvancedTitle;
                        childType2 = ItemTipsChildItemType.EquipAdvancedAddData;
                    }
                    else if (traitIndex == 2)
                    {
                        childType1 = ItemTipsChildItemType.EquipRewashTitle;
                        childType2 = ItemTipsChildItemType.EquipRewashAddData;
                    }
                    else
                    {
                        break;
                    }

                    childIndex += m_ChildIndexStep;
                    m_LoadingItemNum++;
                    UIManager.LoadItem(UIInfo.ItemToolTips_TraitTitle, OnLoadItemTipsChildItemFinished, new LoadUIInfo(childType1, childIndex, null, itemTrait));
                }

                childIndex += m_ChildIndexStep;
                m_LoadingItemNum++;
                UIManager.LoadItem(UIInfo.ItemToolTips_TraitData, OnLoadItemTipsChildItemFinished, new LoadUIInfo(childType2, childIndex, null, itemTrait));

            }
        }
        // Sellable items get a price row.
        if (SItemUnitClient.IsItemCanSell(_item.ModelID))
        {
            childIndex += m_ChildIndexStep;
            m_LoadingItemNum++;
            UIManager.LoadItem(UIInfo.ItemToolTips_SellPrice, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.SellPrice, childIndex));
        }

        // Buttons need style bit 1 and a non-zero item ID; bit 4 limits them to warehouse moves.
        if (_item.ID != 0 && (1 & itemTipsStyle) != 0)
        {
            AddTipsButton(playerLevel, playerProfession, (4 & itemTipsStyle) != 0);
        }

        // With style bit 16, the source button is added only when the item base lists at least one
        // source. The early returns skip nothing because this is the last section.
        if ((16 & itemTipsStyle) != 0)
        {
            Tab_ItemBase itemBaseTemp = TableManager.GetItemBaseByID((int)m_ItemData.ModelID);
            if (itemBaseTemp == null)
            {
                return;
            }
            int[] approachs = itemBaseTemp.AchiveApproach;
            if (approachs == null ||approachs.Length == 0)
            {
                return;
            }
            childIndex += m_ChildIndexStep;
            m_LoadingItemNum++;
            UIManager.LoadItem(UIInfo.ItemToolTips_ItemAchiveApproachBtn, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.ItemAchiveApproachBtn, childIndex));

        }

    }



    /// <summary>
    /// Chooses action buttons from the item's state. With the warehouse open, it adds only the move
    /// button matching where the item is (none elsewhere) and stops. Otherwise each check below is
    /// independent, so one item can collect several buttons, queued in the order the checks run.
    /// </summary>
    private void AddTipsButton(int playerLevel, int playerProfession, bool bWareHouseOpen)
    {
        SItemUnitClient _item = m_ItemData;
        if (_item == null)
        {
            return;
        }
        Tab_ItemBase itemBase = TableManager.GetItemBaseByID((int)_item.ModelID);
        if (itemBase == null)
        {
            return;
        }

        if (bWareHouseOpen)
        {
            if (SItemUnitClient.IsItemInBag((int)_item.Pos))
            {
                AddTipsButton(TipsButtonType.PuIntoWareHouse);
            }
            else if (SItemUnitClient.IsItemInWareHouse((int)_item.Pos))
            {
                AddTipsButton(TipsButtonType.GetOutWareHouse);
            }
            return;
        }
        // Use needs the player's level to reach the item's NeedLevel and the item type to be
        // usable.
        if (playerLevel >= (int)_item.NeedLevel && SItemUnitClient.IsItemCanUse((int)_item.Type))
        {
            AddTipsButton(TipsButtonType.Use);
        }

        // Jump depends only on the item type, not on level.
        if (SItemUnitClient.IsNeedUseJump((int)_item.Type))
        {
            AddTipsButton(TipsButtonType.Jump);
        }

        // Equip needs the player's level, profession and an equipment type, and is left out when
        // the item is already equipped.
        if (playerLevel >= (int)_item.NeedLevel && GCGame.Utils.CanBeUsedForProfession((int)itemBase.RoleLimit, playerProfession) && SItemUnitClient.IsItemEquip((int)_item.Type))//装备类，等级与职业需求是否满足
        {
            if (!SItemUnitClient.IsItemEquiped((int)_item.Pos))
                AddTipsButton(TipsButtonType.Equip);
        }

        // Gems get fill-in here and also combine further down.
        if (SItemUnitClient.IsItemGem((int)_item.Type))          //宝石类
        {
            AddTipsButton(TipsButtonType.FillIn);
        }

        // Reinforce and refine are offered only in an equip position, and only when the model
        // allows each one.
        if (SItemUnitClient.IsItemInEquip((int)_item.Pos))       //该装备或镶嵌在装备上
        {
            if (SItemUnitClient.IsItemCanReinforce((int)_item.ModelID))    //强化等级检测
            {
                AddTipsButton(TipsButtonType.Reinforce);
            }
            if (SItemUnitClient.IsTtemCanRefine((int)_item.ModelID))   //洗炼
            {
                AddTipsButton(TipsButtonType.Refine);
            }
        }

        // Equipped mount equipment gets change, optional evolve, reroll and, with a suit, suit.
        // Unequipped mount equipment gets equip and optional evolve.
        if (SItemUnitClient.IsItemMountEquip((int)_item.Type))   //坐骑装备
        {
            if (SItemUnitClient.IsMountItemEquiped((int)_item.Pos)) //该装备在装备上
            {
                AddTipsButton(TipsButtonType.ChangeMountEquip);
                if (SItemUnitClient.IsItemMountCanEvo((int)_item.ModelID))
                {
                    AddTipsButton(TipsButtonType.MountEquipEvo);
                }
                AddTipsButton(TipsButtonType.MountEquipReRandom);
                if (_item.SuitID > 0)
                {
                    AddTipsButton(TipsButtonType.MountEquipSuit);
                }
            }
            else
            {
                AddTipsButton(TipsButtonType.MountEquip);
                if (SItemUnitClient.IsItemMountCanEvo((int)_item.ModelID))
                {
                    AddTipsButton(TipsButtonType.MountEquipEvo);
                }
            }
        }

        if (SItemUnitClient.IsItemCanConsignment(_item))    //寄售
        {
            AddTipsButton(TipsButtonType.Consignment);
        }

        // Items in an equip position are never offered for sale.
        if (SItemUnitClient.IsItemCanSell(_item.ModelID) && !SItemUnitClient.IsItemInEquip(_item.Pos))
        {
            AddTipsButton(TipsButtonType.Sell);
        }

        if (SItemUnitClient.IsIntensifyMaterials(_item.Type) || SItemUnitClient.IsItemGem(_item.Type))         //可合成的装备材料以及宝石
        {
            AddTipsButton(TipsButtonType.Combine);
        }

        if(SItemUnitClient.IsItemCanCopy(_item))          //复制
        {
            AddTipsButton(TipsButtonType.Copy);
        }

    }

    /// <summary>
    /// Queues one button load. Buttons share the sort index sequence with the rows, so they keep
    /// the order in which they were added.
    /// </summary>
    private void AddTipsButton(TipsButtonType btnType)
    {
        m_LoadingItemNum++;
        childIndex += m_ChildIndexStep;
        UIManager.LoadItem(UIInfo.ItemToolTips_TipsButton, OnLoadItemTipsChildItemFinished, new LoadUIInfo(ItemTipsChildItemType.TipsButton, childIndex, null, null, null, btnType));
    }

    /// <summary>
    /// 有条件的使用物品
    /// </summary>
    public static void HandleTipsUseItem(SItemUnitClient itemData)
    {
        // Uses an item after checks. Returns without closing the tip when the item has no base row
        // or is not a usable type.
        if (itemData != null)
        {
            Tab_ItemBase itemBase = TableManager.GetItemBaseByID((int)itemData.ModelID);
            if (itemBase == null)
            {
                return;
            }     

            if (!SItemUnitClient.IsItemCanUse((int)itemData.Type))
            {
                return;
            }

            //红蓝药水
            if (itemData.ModelID == (uint)DrinkType.DrinkHP || itemData.ModelID == (uint)DrinkType.DrinkMP)
            {
                // HP and MP drinks stop here when IsCanUseDrink refuses, and the tip is closed.
                bool bRet = IsCanUseDrink((int)itemData.ModelID);
                if (!bRet)
                {
                    CloseUI();
                    return;
                }
            }

            //藏宝图 
            if (itemData.ModelID == (uint)DrinkType.TreasureMap || itemData.ModelID == (uint)DrinkType.TreasureMapPlus)
            {
                // Sends operation type 1 for this item with quantity 1.
                CG_Item_Operate_Req packet = (CG_Item_Operate_Req)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
                packet.SetWID(itemData.ID);
                packet.SetNOptType(1);
                packet.SetNData1(1);
                packet.SendPacket();
            }
            else if (itemData.ModelID == (uint)DrinkType.TongMissionItem)
            {
                // Handled by a Lua function that receives the item's ID; no request is sent from
                // here.
                LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "MissionManager", null, "TryUseTongMissionItem", new object[] { itemData.ID });
            }
            else if(itemBase.CanNotBatchUse)
            {
                // Items flagged as not batch-usable also send a single use.
                CG_Item_Operate_Req packet = (CG_Item_Operate_Req)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
                packet.SetWID(itemData.ID);
                packet.SetNOptType(1);
                packet.SetNData1(1);
                packet.SendPacket();
            }
            else               //采集物等
            {
                // With one or no items of this model in the inventory, a single use is sent.
                // Otherwise the batch UI (mode 2) asks for a count, and the closure sends that
                // count.
                int itemNum = ClientNetMng.GetInstance().clientCI.GetItemNum((int)itemData.ModelID);
                if (itemNum <= 1)
                {
                    CG_Item_Operate_Req packet = (CG_Item_Operate_Req)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
                    packet.SetWID(itemData.ID);
                    packet.SetNOptType(1);
                    packet.SetNData1(1);
                    packet.SendPacket();

                }
                else
                {

                    ItemBatchFunc.ShowItemBatchUI(2, (int num) =>
                    {
                        CG_Item_Operate_Req packet1 = (CG_Item_Operate_Req)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
                        packet1.SetWID(itemData.ID);
                        packet1.SetNOptType(1);
                        packet1.SetNData1((uint)num);
                        packet1.SendPacket();
                    }, itemData);


                }

            }
        }
        // Also reached for a null item, so the tip closes in that case too.
        CloseUI();
    }

    public static void HandleTipsUseItemPrepare(SItemUnitClient itemData)
    {
        // Items whose base row has HasParpare equal to 1 go to a Lua preparation step with their
        // model ID and data; others are used at once. A null item or a missing base row does
        // nothing and leaves the tip open.
        if ( itemData != null )
        {
            Tab_ItemBase l_tabItem = TableManager.GetItemBaseByID(( int )itemData.ModelID);
            if ( l_tabItem == null )
                {
                    return;
                }    

            if(l_tabItem.HasParpare == 1)
            {
                LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "ItemUsePrepareManager", null, "OnPrepareUse", new object[] { itemData.ModelID, itemData });
            }
            else
            {
                HandleTipsUseItem(itemData);
            }
        }
        

    }

    private void OnTipsUseBtnClick(GameObject go)
    {
        HandleTipsUseItemPrepare(m_ItemData);
    }


    public static void HandleTipsEquip(SItemUnitClient itemData)
    {
        if (itemData != null)
        {
            // Items with BindType 3 need confirmation first. Other bind types send the same equip
            // request and close the tip at once.
            if (itemData.BindType == 3)
            {
                MessageBoxLogic.OpenOKCancelBox(5453, 1000, () =>
                {
                    Tab_ItemBase itemBase2 = TableManager.GetItemBaseByID((int)itemData.ModelID);
                    if (itemBase2.RoleLimit != 0)
                    {
                        ClientCI _ci = ClientNetMng.GetInstance().clientCI;
                        // A profession mismatch only shows a notice; the equip request below is
                        // still sent and the tip closed.
                        int Key = GlobalFunction.GetProfessionTypeByProfessionID(_ci.GetAtb(GlobalDefine.CharAtb.ChgAtb_Profesion));
                        if (Key != (int)itemBase2.RoleLimit)
                        {
                            CentreNoticeLogic.AddNotice(StrDictionary.GetClientDictionaryString(14333));
                        }
                    }
                    CG_Item_Operate_Req packet1 = (CG_Item_Operate_Req)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
                    packet1.SetWID(itemData.ID);
                    // Operation type 2 with data 0.
                    packet1.SetNOptType(2);
                    packet1.SetNData1((uint)0);
                    packet1.SendPacket();
                    CloseUI();
                }, null);
            }
            else
            {
                CG_Item_Operate_Req packet = (CG_Item_Operate_Req)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
                packet.SetWID(itemData.ID);
                packet.SetNOptType(2);
                packet.SetNData1((uint)0);
                packet.SendPacket();
                CloseUI();
            }
        }
    }

    private void OnTipsEquipBtnClick(GameObject go)
    {
        HandleTipsEquip(m_ItemData);
    }

    private void OnItemAchiveApproachBtnClick(GameObject go)
    {
        if (m_ItemData != null)
        {
            // Passes the model ID and this panel's transform to Lua.
            LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "ItemAchiveApproachManager", null, "OnAchiveApproachBtnClick", new object[] { m_ItemData.ModelID, transform });
        }
    }

    private static bool IsFunctionOpen()
    {
        // Checked by fill-in, reinforce and refine. When the function is closed, those buttons
        // show a notice and leave the tip open.
        return PlayerPreferenceData.IsFunctionOpen(5);
    }

    private void OnTipsFillInBtnClick(GameObject go)
    {
        if (!IsFunctionOpen())
        {
            CentreNoticeLogic.AddNotice(GCGame.Table.StrDictionary.GetClientDictionaryString(5551));
            return;
        }       
        // Closes the tip first, then pushes the current backpack or role screen, then jumps to the
        // gem page in Lua.
        CloseUI();
        PushCurrentUI();
        LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "ItemTipsButtonLogic", null, "FillInJump", new object[] { GlobalDefine.ForgeActiveFuncType.Gem });
    }

    private void OnTipReinforceBtnClick(GameObject go)
    {
        if (!IsFunctionOpen())
        {
            CentreNoticeLogic.AddNotice(GCGame.Table.StrDictionary.GetClientDictionaryString(5551));
            return;
        }       
        // Jumps only for items at positions 551 to 558. Other positions leave the tip open and do
        // nothing.
        if (m_ItemData != null && ( m_ItemData.Pos >= 551 && m_ItemData.Pos <= 558 ))
        {
            CloseUI();
            PushCurrentUI();
            LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "ItemTipsButtonLogic", null, "ReinforceJump", new object[] { GlobalDefine.ForgeActiveFuncType.Reinforce, m_ItemData.Pos });
        }
    }

    private void OnTipsRefineBtnClick(GameObject go)
    {
        if (!IsFunctionOpen())
        {
            CentreNoticeLogic.AddNotice(GCGame.Table.StrDictionary.GetClientDictionaryString(5551));
            return;
        }       
        if (m_ItemData != null && (m_ItemData.Pos >= 551 && m_ItemData.Pos <= 558 ))
        {
            CloseUI();
            PushCurrentUI();          
            LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "ItemTipsButtonLogic", null, "RefineJump", new object[] { GlobalDefine.ForgeActiveFuncType.Refine, m_ItemData.Pos });
        }
    }

    private void OnTipsFuShiLvUpBtnClick(GameObject go)
    {
        if (m_ItemData != null)
        {
            // Jumps only from positions 1161–1208 or 961–1060. Unlike fill-in, reinforce and
            // refine, the current screen is not pushed.
            if ((m_ItemData.Pos >= 1161 && m_ItemData.Pos <= 1208) ||
                (m_ItemData.Pos >= 961 && m_ItemData.Pos <= 1060))
            {
                CloseUI();
                LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "ItemTipsButtonLogic", null, "FuShiLvUpJump", new object[] { m_ItemData.Pos });
            }
        }
    }

    private void OnTipsConsignmentBtnClick(GameObject go)
    {
        if (m_ItemData == null)
        {
            CloseUI();
            return;
        }

        if (!SItemUnitClient.IsItemCanConsignment(m_ItemData))
        {
            CloseUI();
            return;
        }

        // The required level defaults to 40. It is replaced by the parsed DATA of game define 472
        // when that row exists; int.Parse throws if DATA is not an integer.
        int needLv = 40;

        GCGame.Table.Tab_GameDefine gameDefine = GCGame.Table.TableManager.GetGameDefineByID(472);
        if (gameDefine != null)
        {
            needLv = int.Parse(gameDefine.DATA);
        }

        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        if (ci == null)
        {
            CloseUI();
            return;
        }

        // Below the required level, a notice naming that level appears and the tip stays open.
        if (ci.GetAtb(GlobalDefine.CharAtb.ChgAtb_Level) < needLv)
        {
            CentreNoticeLogic.AddNotice(6565, needLv);
            return;
        }

        CloseUI();
        // Both tips are closed before the Lua view opens with the item.
        ItemTipsCmpManager.CloseUI();
        LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "UIRewardShop", null, "ShowWaShi", new object[] { m_ItemData });
    }

    private void OnTipsSellBtnClick(GameObject go)
    {
        if (m_ItemData != null)
        {
            // Opens the batch UI (mode 1) with SellThisItemType as its callback, then closes the
            // tip at once. The callback runs later with the chosen count.
            ItemBatchFunc.ShowItemBatchUI(1, SellThisItemType, m_ItemData);
        }
        CloseUI();
    }

    /// <summary>
    /// Sells num units, starting with the tip's stack. A larger count sells the whole stack, then
    /// takes the rest from other bag stacks with the same model and bind type, in ItemList order.
    /// Example: stack 5, count 12, other stacks 4 and 6 sells 5, then 4, then 3. If other stacks
    /// run out first, the remainder is not sold.
    /// </summary>
    private void SellThisItemType(int num)
    {
        if (num <= m_ItemData.Num)
        {
            SendSellOneItemCell(m_ItemData, (uint)num);
        }
        else
        {
            SendSellOneItemCell(m_ItemData, (uint)m_ItemData.Num);
            num = num - (int)m_ItemData.Num;

            if (ClientNetMng.GetInstance() == null)
            {
                return;
            }
            ClientCI _ci = ClientNetMng.GetInstance().clientCI;

            foreach (KeyValuePair<ushort, SItemUnitClient> item in _ci.ItemList)
            {
                // Other stacks must be in the bag, match model and bind type, and have a different
                // ID from the first stack.
                if (SItemUnitClient.IsItemInBag(item.Value.Pos) && item.Value.ModelID == m_ItemData.ModelID && item.Value.BindType == m_ItemData.BindType && item.Value.ID != m_ItemData.ID)
                {
                    if (num > item.Value.Num)
                    {
                        SendSellOneItemCell(item.Value, (uint)item.Value.Num);
                        num = num - (int)item.Value.Num;
                    }
                    else
                    {
                        SendSellOneItemCell(item.Value, (uint)num);
                        break;
                    }
                }
            }
        }
    }

    private void SendSellOneItemCell(SItemUnitClient _itemData, uint _sellNum)
    {
        // Operation type 4 with the sell count as data.
        CG_Item_Operate_Req packet = (CG_Item_Operate_Req)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
        packet.SetWID(_itemData.ID);
        packet.SetNOptType(4);
        packet.SetNData1(_sellNum);
        packet.SendPacket();
    }

    public static void HandleTipsUnEquip(SItemUnitClient itemData)
    {
        if (itemData != null)
        {
            // Operation type 3 with data 0. The tip closes even for a null item.
            CG_Item_Operate_Req packet = (CG_Item_Operate_Req)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
            packet.SetWID(itemData.ID);
            packet.SetNOptType(3);
            packet.SetNData1((uint)0);
            packet.SendPacket();
        }
        CloseUI();
    }

    private void OnTipsUnEquipBtnClick(GameObject go)
    {
        HandleTipsUnEquip(m_ItemData);
    }

    private void OnMoveItemToWareHouseClick(GameObject go)
    {
        HandleTipsMoveItemToWareHouse(m_ItemData);
    }

    public static void HandleTipsMoveItemToWareHouse(SItemUnitClient itemData)
    {
        // Needs a warehouse grid. An item already in the warehouse or without a base row returns
        // without closing; an item not allowed in storage shows a notice and also leaves the tip
        // open.
        if (itemData != null && WareHouseCellGridManager.Instance != null)
        {
            if (SItemUnitClient.IsItemInWareHouse((int)itemData.Pos))
            {
                return;
            }
            Tab_ItemBase itemBase = TableManager.GetItemBaseByID((int)itemData.ModelID);
            if (itemBase == null)
            {
                return;
            }
            if (!itemBase.IsCanStore)
            {
                CentreNoticeLogic.AddNotice(5728);
                return;
            }
            CG_Item_Operate_Req packet = (CG_Item_Operate_Req)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
            packet.SetWID(itemData.ID);
            packet.SetNOptType(10);
            // Operation type 10, carrying the warehouse's current centre page index as data.
            packet.SetNData1((uint)WareHouseCellGridManager.Instance.GetCurCenterPageLogicPageIndex());
            packet.SendPacket();
        }
        CloseUI();
    }

    private void OnMoveItemToBagClick(GameObject go)
    {
        HandleTipsMoveItemToBag(m_ItemData);
    }

    public static void HandleTipsMoveItemToBag(SItemUnitClient itemData)
    {
        if (itemData != null)
        {
            // Items already in the bag return without closing; others send operation type 11 and
            // close.
            if (SItemUnitClient.IsItemInBag(itemData.Pos))
            {
                return;
            }

            CG_Item_Operate_Req packet = (CG_Item_Operate_Req)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
            packet.SetWID(itemData.ID);
            packet.SetNOptType(11);
            packet.SetNData1((uint)0);
            packet.SendPacket();
        }
        CloseUI();
    }

    private void OnTipsCombineBtnClick(GameObject go)
    {
        CloseUI();
        PushCurrentUI();
        // The model ID is cast to int for Lua.
        LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "ItemTipsButtonLogic", null, "CombineJump", new object[] { (int)m_ItemData.ModelID });
    }

    private void OnTipsJumpBtnClick(GameObject go)
    {
        HandleTipsUseItemJump(m_ItemData);
    }

    public static void HandleTipsUseItemJump(SItemUnitClient itemData)
    {
        // Closes the tip first. itemData is dereferenced without a null check, so it must not be
        // null.
        CloseUI();
        // Model IDs 11 and 12 go straight to the Lua jump without pushing the current screen.
        // QiLing needs player level 55, or a notice stops it. All other items push the current
        // screen before the jump.
        if (itemData.ModelID == 11 || itemData.ModelID == 12)
        {
        }
        else if (itemData.ModelID == (uint)DrinkType.QiLing)
        {
            ClientCI _ci = ClientNetMng.GetInstance().clientCI;
            if (_ci == null)
            {
                CloseUI();
                return;
            }
            if (_ci.GetAtb(GlobalDefine.CharAtb.ChgAtb_Level) < 55)
            {
                CentreNoticeLogic.AddNotice(159);
                return;
            }
        }
        else
        {
            PushCurrentUI();
        }       
        LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "ItemTipsButtonLogic", null, "UseJump", new object[] { (int)itemData.ModelID });
    }

    private void OnCopyBtnClick(GameObject go)
    {
        CloseUI();
        // The copy view receives the item's ID cast to int.
        LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "FashionMake", null, "ShowFashionMake", new object[] { (int)m_ItemData.ID });
    }

    private void OnMountEquipBtnClick(GameObject go)
    {
        CloseUI();
        // Each mount button closes the tip and passes the item's ID, cast to int, to its Lua jump.
        LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "ItemTipsButtonLogic", null, "MountEquipJump", new object[] { (int)m_ItemData.ID });
    }

    private void OnMountEquipEvoBtnClick(GameObject go)
    {
        CloseUI();
        LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "ItemTipsButtonLogic", null, "MountEquipEvoJump", new object[] { (int)m_ItemData.ID });
    }

    private void OnChangeMountEquipBtnClick(GameObject go)
    {
        CloseUI();
        LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "ItemTipsButtonLogic", null, "ChangeMountEquipJump", new object[] { (int)m_ItemData.ID });
    }

    private void OnMountEquipSuitBtnClick(GameObject go)
    {
        CloseUI();
        LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "ItemTipsButtonLogic", null, "MountEquipSuitJump", new object[] { (int)m_ItemData.ID });
    }

    private void OnMountEquipReRandomBtnClick(GameObject go)
    {
        CloseUI();
        LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "ItemTipsButtonLogic", null, "MountEquipReRandomJump", new object[] { (int)m_ItemData.ID });
    }

    private void OnChangeFuShiBtnClick(GameObject go)
    {
        CloseUI();
        // The change jump passes the FuShi's position rather than its ID.
        LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "ItemTipsButtonLogic", null, "ChangeFuShiJump", new object[] { (int)m_ItemData.Pos });
    }

    /// <summary>
    /// Recovery amount for a drink, from the drug table row keyed by the player's level. Returns
    /// Blood for DrinkHP and Magic for DrinkMP; any other type, missing client data or a missing
    /// row gives 0.
    /// </summary>
    public static int GetRecoverHPOrMPValue(int nType)
    {
        int nVal = 0;
        ClientCI _ci = ClientNetMng.GetInstance().clientCI;
        if (_ci == null)
        {
            return 0;
        }
        Tab_Drugs tabDruge = TableManager.GetDrugsByID(_ci.GetAtb(GlobalDefine.CharAtb.ChgAtb_Level));
        if (tabDruge == null)
        {
            return 0;        
        }
   
        if (nType == (int)DrinkType.DrinkHP)
        {
            nVal = tabDruge.Blood;
        }
        else if (nType == (int)DrinkType.DrinkMP)
        {
            nVal = tabDruge.Magic;
        }

        return nVal;      
    }

    /// <summary>
    /// Refuses when there is no player character, client data or item base row. HP drinks are
    /// refused at full HP (e.g. 100 of 100) and MP drinks at full MP, each with a notice naming the
    /// item.
    /// </summary>
    private static bool IsCanUseDrink(int nModelID)
    {
        ClientCha _cha = Singleton<ObjManager>.GetInstance().PlayerCha;

        if (_cha == null)
        {
            return false;
        }

        ClientCI _ci = _cha.GetClientCI();
        if (_ci == null)
        {
            return false;
        }

        Tab_ItemBase itemBase = TableManager.GetItemBaseByID(nModelID);
        if (itemBase == null)
        {
            return false;
        }

        //红药血值满
        int nVal = _ci.GetAtb(GlobalDefine.CharAtb.ChgAtb_HP);
        int nMaxVal = _ci.GetAtb(GlobalDefine.CharAtb.ChgAtb_MaxHP);
        if (nVal == nMaxVal && nModelID == (int)DrinkType.DrinkHP)
        {
            CentreNoticeLogic.AddNotice(5384, itemBase.Name);
            return false;
        }

        //蓝药蓝值满
        nVal = _ci.GetAtb(GlobalDefine.CharAtb.ChgAtb_MP);
        nMaxVal = _ci.GetAtb(GlobalDefine.CharAtb.ChgAtb_MaxMP);
        if (nVal == nMaxVal && nModelID == (int)DrinkType.DrinkMP)
        {
            CentreNoticeLogic.AddNotice(5384, itemBase.Name);
            return false;
        }

        // Any drink is refused while its cooldown type has time left.
        if (_cha.GetClientCI().GetItemCD(itemBase.CdType) > 0)
        {
            CentreNoticeLogic.AddNotice(5385, itemBase.Name);
            return false;
        }

        return true;
    }

    /// <summary>
    /// Newbie-guide lookup: index 1 returns the copy button if one was built, and every other index
    /// returns null.
    /// </summary>
    public GameObject GetGuideObj(int index)
    {
        GameObject tmpObj = null;
        switch (index)
        {
            case 1:
                tmpObj = m_CopyBtn;
                break;
        }
        return tmpObj;
    }

    public void SkipPlayerGuide(object obj)
    {

    }

    private void OnDestroy()
    {
        // Unregisters the copy button as a guide target.
        Singleton<NewBieGuideManager>.Instance.UnRegisterFunctionType(NewBieGuideManager.EquipCopyBtn);
        // Stops load callbacks still in flight from touching this destroyed component.
        m_IsNeedDoCallBack = false;
    }
}
