/*
 * Shows the player's equipped items and a draggable render-texture preview of the character. Awake
 * publishes the component through the static Instance, and OnDestroy clears it and destroys the
 * preview model. InitItemCellGrid must run before RefreshItem. It builds one cell per slot child
 * and stores the position filter that RefreshItem applies to the client's position-keyed items.
 * RefreshItem rebuilds m_CurItemList and then calls RefreshUI, which copies gem spirit IDs into
 * each found item and pushes it to its cell. Start builds the preview, and SetEquip and
 * SetRefineEffect later update its look and buff effects.
 */
using UnityEngine;
using System.Collections.Generic;
using GCGame.Table;

public class EquipPosModuelManager : ItemContainer
{
    /// <summary>
    /// Items that passed both filters in the last RefreshItem, keyed by bag position so RefreshUI
    /// can look up each slot by its global position.
    /// </summary>
    Dictionary<ushort, SItemUnitClient> m_CurItemList = new Dictionary<ushort, SItemUnitClient>();
    public GameObject equipPosRoot;

    // 玩家名字
    public UILabel playerName;
    // 玩家等级
    public UILabel playerLevel;
	// 玩家战斗力
	public UILabel playerCombatPower;
    // 玩家VIP等级
    public UILabel playerVipLevel;

	//护心对战信息显示
	public UILabel[] equipExtInfo;

    public GameObject prototype;

    public UITexture PlayerTexture;

    public GameObject renameEffect;
    public GameObject redPoint;

    /// <summary>
    /// Position filter stored by InitItemCellGrid. RefreshItem calls it for every item, so a
    /// successful InitItemCellGrid has to come first.
    /// </summary>
    protected SItemUnitClient.IsItemFunc m_PosFilter = null;

    //装备孔位背景图片 <孔位idx, 背景图片name>
    string[] m_EquipCellBakSpriteName;

    static EquipPosModuelManager m_Instance;
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null while no panel is alive.
    /// </summary>
    public static EquipPosModuelManager Instance
    {
        get { return m_Instance; }
    }

    //假模型
    FakeModelObj m_FakeObjRT = null;

    //玲珑塔模型动效
    uint lingyunEffectGlobalID;
    //法相模型动效
    uint faxiangEffectGlobalID;

    void Awake()
    {
        m_Instance = this;

        // One empty-slot background per equip slot. InitItemCellGrid gives the cell under child i
        // the name at index i, so this table has to cover every slot child of equipPosRoot.
        m_EquipCellBakSpriteName = new string[]
        {
            "Common_icon_emptyequip_01" ,
            "Common_icon_emptyequip_02" ,
            "Common_icon_emptyequip_03" ,
            "Common_icon_emptyequip_04" ,
            "Common_icon_emptyequip_05" ,
            "Common_icon_emptyequip_06" ,
            "Common_icon_emptyequip_07" ,
            "Common_icon_emptyequip_08" ,
        };
    }

    /// <summary>
    /// Forwards the container layout. The numPerPage and globalPosStart set here decide which
    /// positions RefreshUI walks.
    /// </summary>
    public void Init(int _totalNum, int _numPerPage, ushort _globalPosStart)
    {
        base.Init(_totalNum, _numPerPage, _globalPosStart);
    }

    // Use this for initialization
    void Start()
    {
        // Sets the rename hint and then builds the preview. Both read the current ClientCI and do
        // nothing when it is null.
        SetRenameFreeState();
        InitFakeModel();
    }

    public void SetRenameFreeState()
    {
        ClientCI client = ClientNetMng.GetInstance().clientCI;
        if (client != null)
        {
            int playerLevel = client.GetAtb(GlobalDefine.CharAtb.ChgAtb_Level);
            // The hint shows only for levels 15 through 29, and only while the free-rename
            // preference is still set. For example, level 29 shows it and level 30 does not.
            if (playerLevel >= 15 && playerLevel < 30)
            {
                if (PlayerPreferenceData.Rename == true)
                {
                    // Only turns the effect on. CloseRenameRedPoint, HideRenameEffect or the
                    // rename button hide it again.
                    renameEffect.SetActive(true);
                }
            }
        }
    }

    public void CloseRenameRedPoint()
    {
        renameEffect.SetActive(false);
    }

    public void SetLingYunButtonRedPoint(bool bState)
    {
        // Does nothing when no redPoint is assigned.
        if (redPoint != null)
            redPoint.SetActive(bState);
    }



    void OnDestroy()
    {
        if (m_FakeObjRT != null)
        {
            // Destroys the preview model's GameObject built in InitFakeModel together with this
            // panel.
            GameObject.Destroy(m_FakeObjRT.gameObject);
        }

        m_Instance = null;
    }

    /// <summary>
    /// Calls that arrive before InitFakeModel has built the preview, or after it returned no model,
    /// are ignored. Both colors default to 0.
    /// </summary>
    public void SetEquip(int[] equipVisualID, uint fashionHairColor = 0, uint fashionEquipColor = 0)
    {
        //更新当前角色装配
        if (m_FakeObjRT != null)
        {
            m_FakeObjRT.SetEquipVisual(equipVisualID);
            m_FakeObjRT.SetFashionHairColor(fashionHairColor);
            m_FakeObjRT.SetFashionEquipColor(fashionEquipColor);
        }
    }

    public void SetRefineEffect(int lingyunBuffID, int faxiangBuffID)
    {
        //处理淬链特效
        GameManager.gameManager.EffectManager.StopEffect(lingyunEffectGlobalID);
        // Clearing the handle right after stopping keeps a stale ID out of the field when the new
        // buff is absent or its table rows are missing.
        lingyunEffectGlobalID = 0;
        // A buff ID of 0 or below means no effect is played.
        if (lingyunBuffID > 0)
        {
            Tab_BuffTable refineEffectItem = TableManager.GetBuffTableByID(lingyunBuffID, 0);
            if (refineEffectItem != null)
            {
                // Resolves the buff row to its effect row, whose FootEffect names the effect to
                // play.
                Tab_BuffEffect buffEffecttItem = TableManager.GetBuffEffectByID(refineEffectItem.EffectID, 0);
                if (buffEffecttItem != null)
                {
                    int footEffectID = buffEffecttItem.FootEffect;
                    // The effect is attached to the preview's SkillEffectPos2 child with no
                    // offset. The out parameter stores the new handle so the next call can stop
                    // it.
                    GameManager.gameManager.EffectManager.PlayEffect(footEffectID, GlobalFunction.FindChildByName(m_FakeObjRT.transform, "SkillEffectPos2").gameObject, new Vector3(0, 0, 0), Quaternion.Euler(0f, 0f, 0f), -1, out lingyunEffectGlobalID, 23, true);
                }
            }
        }

        //处理法相特效
        GameManager.gameManager.EffectManager.StopEffect(faxiangEffectGlobalID);
        faxiangEffectGlobalID = 0;
        if (faxiangBuffID > 0)
        {
            Tab_BuffTable refineEffectItem = TableManager.GetBuffTableByID(faxiangBuffID, 0);
            if (refineEffectItem != null)
            {
                Tab_BuffEffect buffEffecttItem = TableManager.GetBuffEffectByID(refineEffectItem.EffectID, 0);
                if (buffEffecttItem != null)
                {
                    int footEffectID = buffEffecttItem.FootEffect;
                    // Same lookup chain as above, but played with a 12 degree tilt around X and
                    // tracked in faxiangEffectGlobalID.
                    GameManager.gameManager.EffectManager.PlayEffect(footEffectID, GlobalFunction.FindChildByName(m_FakeObjRT.transform, "SkillEffectPos2").gameObject, new Vector3(0, 0, 0), Quaternion.Euler(12f, 0f, 0f), -1, out faxiangEffectGlobalID, 23, true);
                }
            }
        }
    }

    //创建假模型
    public void InitFakeModel()
    {
        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        if (ci == null)
        {
            // Without a client no preview is built, and PlayerTexture keeps whatever texture it
            // had.
            return;
        }
        uint fashionHairColor = 0;
        uint fashionEquipColor = 0;
        // Colors come from the live player character when it exists, otherwise from the current
        // role data, and otherwise stay 0.
        ClientCha pclient = Singleton<ObjManager>.GetInstance().PlayerCha;
        if (pclient != null)
        {
            fashionHairColor = pclient.GetFashionHairColorHSB();
            fashionEquipColor = pclient.GetFashionEquipColorHSB();
        }
        else
        {
            var data = GameManager.gameManager.PlayerDataPool.currentRoleData;
            if (data != null)
            {
                fashionHairColor = data.nFashionHairColor;
                fashionEquipColor = data.nFashionEquipColor;
            }
        }

        // Builds the preview from the client's equip visuals, profession and role attribute ID. A
        // null result leaves the panel without a model.
        m_FakeObjRT = FakeModelObj.CreateFakeModelRT(
            ci.chaEquipVisual,
            ci.GetAtb(GlobalDefine.CharAtb.ChgAtb_Profesion),
            0,
            ci.GetAtb(GlobalDefine.CharAtb.ChgAtb_RoleAttrID),
            string.Empty,
            fashionHairColor,
            fashionEquipColor);

        if (m_FakeObjRT == null)
        {
            return;
        }

        //根据职业缩放模型
        if (m_FakeObjRT.objProfession == 3)
        {
            // Models whose profession value is 3 are drawn at 90% size.
            m_FakeObjRT.SetLocalScale(new Vector3(0.9f, 0.9f, 0.9f));
        }

        // Restores the buff effects recorded in the client flags now that the model exists.
        SetRefineEffect(ci.GetFlag(GlobalDefine.PelreraFlag.LingYunBuffID), ci.GetFlag(GlobalDefine.PelreraFlag.FaXiangBuffID));

        // The model renders into a texture that PlayerTexture displays. Drags on that texture are
        // passed to the model through OnFakeModelDrag.
        PlayerTexture.mainTexture = m_FakeObjRT.FakeModelObjRT;

        UIEventListener.Get(PlayerTexture.gameObject).onDrag = OnFakeModelDrag;
    }

    public void OnFakeModelDrag(GameObject go, Vector2 delta)
    {
        if (m_FakeObjRT != null)
        {
            m_FakeObjRT.OnDragPlayer(go, delta);
        }
    }

    public virtual void InitItemCellGrid(ItemCell.ItemCellType cellType, SItemUnitClient.IsItemFunc posFilter)
    {
        // A missing prototype or filter builds no cells and leaves m_PosFilter unchanged.
        if (prototype == null || posFilter == null)
        {
            return;
        }

        m_PosFilter = posFilter;

        // One cell is made per child of equipPosRoot, and each child acts as a slot anchor.
        int totalNum = equipPosRoot.transform.childCount;
        for (int i = 0; i < totalNum; i++)
        {
            GameObject cellGo = (GameObject)Instantiate(prototype);
            ItemCell itemCell = cellGo.GetComponent<ItemCell>();

            // The cell is parented first, so the following local scale and position place it
            // exactly at the slot anchor.
            cellGo.transform.parent = equipPosRoot.transform.GetChild(i);
            cellGo.transform.localScale = Vector3.one;
            cellGo.transform.localPosition = Vector3.zero;

            itemCell.cellType = cellType;
            // slotPos is the child index, and it is also the key AddItemCell registers the cell
            // under.
            itemCell.slotPos = i;
            itemCell.bgSprite.spriteName = m_EquipCellBakSpriteName[i];

            AddItemCell(itemCell.slotPos, itemCell);
        }
    }

    public void RefreshItem(SItemUnitClient.IsItemFunc typeFilter = null)
    {
        ClientCI client = ClientNetMng.GetInstance().clientCI;
        if (client == null)
        {
            return;
        }

        if (client.ItemList == null)
        {
            return;
        }



        // Reads the client's items keyed by bag position.
        Dictionary<ushort, SItemUnitClient> itemList = client.ItemPosDic;

        m_CurItemList.Clear();
        foreach (var item in itemList.Values)
        {
            // The position filter decides which slots take part. The optional type filter narrows
            // the set further, and a null typeFilter accepts every type.
            if (m_PosFilter(item.Pos) == true)
            {
                if (typeFilter != null)
                {
                    if (typeFilter(item.Type) == true)
                    {
                        // Dictionary.Add throws if two items carry the same Pos.
                        m_CurItemList.Add(item.Pos, item);
                    }
                }
                else
                {
                    m_CurItemList.Add(item.Pos, item);
                }
            }
        }

        RefreshUI();
    }

    public void RefreshUI()
    {
        // Visits numPerPage positions from globalPosStart. For example, start 100 with 8 per page
        // covers positions 100 to 107.
        for (int i = 0; i < numPerPage; i++)
        {
            ItemCellBase slot = GetItemCellDirect((ushort)(i + globalPosStart));

            SItemUnitClient item = null;
            m_CurItemList.TryGetValue((ushort)(i + globalPosStart), out item);

            if(item != null)
            {
                // The client array holds 16 gem spirit IDs per slot, in slot order. Slot i reads
                // entries i*16 to i*16+15, so slot 2 reads 32 to 47. These values overwrite the
                // item's gemSpiritInfo on every refresh.
                int[] tempGemSpiritIDArray = ClientCI.GetClientCI().gemSpiritPropertyIDArray;
                for (int j = 0; j < 16; j++)
                {
                    int index = (int)((i * 4 * 4) + j);
                    item.gemSpiritInfo[j] = tempGemSpiritIDArray[index];
                }
            }
            // Empty positions pass null to the cell, and the cell redraws only when SetData
            // reports success.
            if (slot != null && slot.SetData(item))
            {
                slot.UpdateCell();
            }
        }
    }

    public ItemCellBase GetItemCell( ushort _globalPos)
    {
        return GetItemCellDirect(_globalPos);
    }


    public void SetPlayerName(string name)
    {
        playerName.text = name;
    }

    public void SetPlayerLevel(string level)
    {
        playerLevel.text = level;
    }

    public  void SetPlayerVipLevel(string level)
    {
        playerVipLevel.text = level;
    }

	public void SetPlayerCombatPower(string power)
	{
		playerCombatPower.text = power;
	}

    public void SetPlayerTexShow(bool isShow)
    {
        PlayerTexture.gameObject.SetActive(isShow);
    }

	public void OnEquipActiveTraitClick(GameObject go)
	{
            // Passes RefineAddManager, ShowUI and two arguments of 1 to the Lua OnUIEvent
            // function.
            LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "RefineAddManager", null, "ShowUI", 1, 1);
    }

	public void OnReNameButtonClick(GameObject go)
	{
        UIManager.ShowUI(UIInfo.ReName);
        // The panel currently showing is pushed before the rename entry, so the module stack holds
        // it beneath the rename UI. The backpack takes priority when both are open.
        if(UIManager.Instance().IsUIShow(UIInfo.BackPackMenu))
        {
            UIManager.moduleStack.PushModule(UIInfo.BackPackMenu, "BackPackManager.ShowUIForStack", false);
        }
        else if(UIManager.Instance().IsUIShow(UIInfo.RoleUI))
        {
            UIManager.moduleStack.PushModule(UIInfo.RoleUI);
        }
        UIManager.moduleStack.PushModule(UIInfo.ReName, string.Empty, true);
        // The free rename hint is used up on the first click. The preference is cleared, both Lua
        // panels close their red points, and the effect is hidden.
        if (LuaManager.GetInstance() != null && PlayerPreferenceData.Rename == true)
        {
            PlayerPreferenceData.Rename = false;
            LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "PlayerFrameLogic", null, "CloseFreeRenameRedPoint");
            LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "UIRoleManager", null, "CloseFreeRenameRedPoint");
            renameEffect.SetActive(false);
        }
    }

    public void HideRenameEffect()
    {
        renameEffect.SetActive(false);
    }
}
