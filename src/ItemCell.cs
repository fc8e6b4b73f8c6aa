/*
 * Displays one item in a slot: its icon, count, quality border and back colour, bind mark and
 * awakened-item effect. Equipment in the bag or warehouse also gets a can't-equip overlay and an
 * up/down arrow from a combat-power comparison with the piece worn in its slot. CreateCell clones
 * a prefab and sets the cell type and slot. SetData only stores the item reference, so UpdateCell
 * must follow to redraw, and a null item resets the cell to its empty look. Each frame,
 * backpack-type cells refresh a cooldown fill, and lock state is kept only as the background
 * sprite name.
 */
using UnityEngine;
using GCGame;
using GCGame.Table;

/// <summary>
/// 道具单元格
/// </summary>
public class ItemCell : ItemCellBase
{
    //===================================================
    //锁定时的灰色背景
    private static string defaultBg = "Common_icon_01";
    /// <summary>
    /// IsLocked compares the background sprite against this name, so the sprite doubles as the lock
    /// flag.
    /// </summary>
    private static string lockedBg = "Common_icon_02";


    /// <summary>
    /// ItemCellBase.OnClick checks None and CellType_ItemCell_IgnoreClick, and Update checks
    /// CellType_BackPack_InBackPack.
    /// </summary>
    public enum ItemCellType
    {
        None = 0,                       //空
        CellType_Equip_InForge = 1,     //装备栏中装备
        CellType_Equip_InBackPack = 2,  //背包中装备
        CellType_BackPack_InBackPack = 3,//背包中的东西
        CellType_BackPack_InForge = 4,  //锻造中，拖入的东西
        CellType_GemItem_InForge = 5,   //锻造中，宝石位置的物品
        CellType_EquipPosOfRight_InForge = 6,   //右边装备栏中装备
        CellType_EquipIneritance_InForge = 7,   //继承装备继承部分
        CellType_ItemCell_InFastUse = 8,        //快捷使用的物品            
        CellType_ItemCell_OtherPlayerView = 9,  //其他玩家
        CellType_ReinforceMaterial_InForge = 10, //锻造 强化中的强化材料
        CellType_ItemCell_LuaExt = 11,          //普通ItemCell，需要在LUA做更多功能的扩展.在ItemCell.lua中
        CellType_ItemCell_Combine = 12,         //合成宝石

        CellType_ItemCell_WareHouse = 13,        //格子类型，仓库中的东西
        CellType_Equip_InRoleUI = 14,//面板中的装备格子
        CellType_Chat_UI = 15,
        CellType_ItemCell_GemInfo = 16,//宝石信息面板
        CellType_ItemCell_AuctionCommon = 17, // 拍卖面板中可点击的物品（我的拍卖，拍卖信息....）
        CellType_ItemCell_AuctionTips = 18, // 物品tips的拍卖信息标签的物品（看板子就知道了）
        CellType_ItemCell_IgnoreClick = 19, //该UI不响应点击事件，包裹位置等确定但是无点击需求则不响应点击
        CellType_Material_InGreenWeapon = 20, // 转生界面，材料
        CellType_CuiHuoMaterial_InGreenWeapon = 21, // 转生界面，催化剂
        CellType_PolishMaterial_InForge = 22,       //精炼材料
        CellType_REWARD_SIGNIN = 23, // 建组兑换面板专用
        CellType_ReName = 24, // 改名卡专用
        CellType_BeautyFlower = 25, // 送花专用
        CellType_Lianhua_Result = 26, // 炼化结果专用
        CellType_Lianhua_Result_Preview = 27, // 炼化预览专用
        CellType_ItemCell_MountEquipCommon = 28,// 坐骑装备通用
        CellType_ItemCell_MountEquipEquiped = 29,// 坐骑装备选中槽特殊显示

        CellType_QiHunSelect = 41 ,              //器魂物品选择
    }



    public UILabel itemNum;
    public UISprite ItemIcon;
    public UISprite bgSprite;
    public UISprite borderSprite;
	public UISprite fillterSprite;
    public UISprite selectedSprite;
    public UISprite bindIcon;//绑定图标
    public UISprite backColorSprite;//物品底色
    public UISprite powerArrowSprite;
    public UISprite canNotEquipSprite;
    public UILabel posName;
    public UISprite cdPic;

    public GameObject effect;

    private ItemCell()
    {
        slotPos = -1;
        bgSprite = null;
        ItemIcon = null;
        itemNum = null;
        itemData = null;
        borderSprite = null;
		fillterSprite = null;
        selectedSprite = null;
        bindIcon = null;
        powerArrowSprite = null;
        canNotEquipSprite = null;
        posName =  null;
        cdPic = null;
        effect = null;
    }

    /// <summary>
    /// If the prefab has no ItemCell, the clone is still created, but the method returns null and
    /// leaves it unparented. A null rootObj leaves the cell at the scene root. Position and scale
    /// are reset after parenting so the cell sits at its container's origin at unit size.
    /// </summary>
    public static ItemCell CreateCell(GameObject prototype, ItemCellType type, int _slotPos = -1, GameObject rootObj = null)
    {
        GameObject cellInst = Instantiate(prototype) as GameObject;
        ItemCell retCell = cellInst.GetComponent<ItemCell>();
        if (retCell != null)
        {
            if (rootObj != null)
                retCell.transform.parent = rootObj.transform;

            retCell.transform.localPosition = Vector3.zero;
            retCell.transform.localScale = Vector3.one;
            retCell.cellType = type;
            retCell.slotPos = _slotPos;
        }	
        return retCell;
    }


    public override void UpdateCell()
    {
        if (itemData != null)
        {
            itemNum.text = string.Empty;
            // Counts of 0 or 1 show an empty label.
            if (itemData.Num > 1)
            {
                itemNum.text = itemData.Num.ToString();
            }
            itemNum.gameObject.SetActive(true);
       
            Tab_ItemBase tip = TableManager.GetItemBaseByID((int)itemData.ModelID, 0);
            // Without a table row the method returns here, leaving the icon, border and overlays
            // as they were.
            if (tip == null)
                return;


            int index = 0;
            // OwnerSex below 0 lets the player's own sex decide: 1 gives index 0 and anything else
            // gives 1. Otherwise OwnerSex 1 gives index 0 and any other value gives 1.
            if (itemData.OwnerSex < 0)
            {
                //根据角色自身的性别选择图片
                int sexType = ClientNetMng.GetInstance().clientCI.GetAtb(GlobalDefine.CharAtb.ChgAtb_Sex);//1男 2女
                if (sexType != 1)
                    index = 1;
            }
            else if(itemData.OwnerSex != 1)
            {
                //根据物品对象性别选择图片Male = 1, Female = 2
                index = 1;
            }
				
            //根据性别选择图片
            int chartletID = 0;
            // A short ChartletPath falls back to entry 0; for example, with length 1 and index 1,
            // the test 1 <= 1 picks ChartletPath[0].
            if (tip.ChartletPath.Length <= index)
                chartletID = tip.ChartletPath[0];
            else
                chartletID = tip.ChartletPath[index];

            ItemIcon.spriteName = TableManager.GetItemIconByID(chartletID, 0).IconName;
            string atlasName   = TableManager.GetItemIconByID(chartletID, 0).IconAtlasName;
            // The atlas is resolved by name through the common atlas manager and assigned after
            // the sprite name.
            UIAtlas UIatlas    = UIAtlasManager.GetCommonAtlas(atlasName);
            ItemIcon.atlas     = UIatlas;

            ItemIcon.gameObject.SetActive(true);


            borderSprite.spriteName = SItemUnitClient.GetBoarderSpriteName(tip.Quality);
            borderSprite.gameObject.SetActive(true);
            if(backColorSprite != null)
            {
                backColorSprite.color = SItemUnitClient.GetItemColor(tip.Quality);
                backColorSprite.gameObject.SetActive(true);
            }

			
            // Items in equip or gem positions hide the slot-name label; only Reset shows it again.
            if( SItemUnitClient.IsItemInEquip(itemData.Pos) ||
				SItemUnitClient.IsItemInGemItem(itemData.Pos) )
            {
                posName.gameObject.SetActive(false);
            }

            if(effect)
            {
                if (transform.parent != null)
                {
                    // The effect takes the parent's layer recursively so it matches the UI it sits
                    // under; it is shown only for awakened items.
                    NGUITools.SetLayer(effect, transform.parent.gameObject.layer);
                }

                effect.SetActive(GlobalFunction.IsItemAwakened((int)itemData.ModelID));
            }



            if (bindIcon != null)//显示绑定图标
            {
                // The bind mark appears only for BindType 2 and never for items in equip or gem
                // positions.
                if(itemData.BindType == 2 &&
                    !SItemUnitClient.IsItemInEquip(itemData.Pos)  && 
                    !SItemUnitClient.IsItemInGemItem(itemData.Pos) )
                    bindIcon.gameObject.SetActive(true);
                else
                    bindIcon.gameObject.SetActive(false);
            }
            
            // The usability overlay and power arrow apply only to equipment in the bag or
            // warehouse; every other case hides both.
            if (SItemUnitClient.IsItemInBag(itemData.Pos) || SItemUnitClient.IsItemInWareHouse(itemData.Pos))
            {
                if (SItemUnitClient.IsItemEquip(itemData.Type))
                {
                    ClientCI clientCI = ClientNetMng.GetInstance().clientCI;
                    if(clientCI != null)
                    {
                        // Stays false when canNotEquipSprite is missing, which also skips the
                        // power-arrow block below.
                        bool boConformProfesion = false;      // 是否符合职业限定
                        if(canNotEquipSprite != null)
                        {
                            boConformProfesion = GCGame.Utils.CanBeUsedForProfession(tip.RoleLimit, clientCI.GetAtb(GlobalDefine.CharAtb.ChgAtb_Profesion));
                            if(!boConformProfesion)
                            {
                                canNotEquipSprite.gameObject.SetActive(true);
                                if (powerArrowSprite != null)
                                {
                                    powerArrowSprite.gameObject.SetActive(false);
                                }
                            }
                            else
                            {
                                // 如果物品限制了装备的角色等级，就给一个灰度
                                if (clientCI.GetAtb(GlobalDefine.CharAtb.ChgAtb_Level) < itemData.NeedLevel)
                                {
                                    canNotEquipSprite.gameObject.SetActive(true);
                                }
                                else
                                {
                                    canNotEquipSprite.gameObject.SetActive(false);
                                }
                            }
                        }
                        
                        if(powerArrowSprite != null && boConformProfesion)
                        {
                            // 获得合适的装备位置
                            ushort pos = SItemUnitClient.GetFitEquipPos(itemData.ModelID);
                            SItemUnitClient compairItem = clientCI.GetItemByPos(pos);
                            bool boPowerUp = true;
                            if (compairItem != null)
                            {
                                uint powerCache = SItemUnitClient.CalcCombatPowerIgnoreExtData(compairItem);
                                uint powerTarget = SItemUnitClient.CalcCombatPowerIgnoreExtData(itemData);
                                if(powerCache >=  powerTarget)
                                {
                                    boPowerUp = false;
                                }
                            }
                            powerArrowSprite.gameObject.SetActive(true);
                            SetPowerArrow(boPowerUp);
                        }
                    }
                }
                else
                {
                    if (canNotEquipSprite != null)
                    {
                        canNotEquipSprite.gameObject.SetActive(false);
                    }
                    if (powerArrowSprite != null)
                    {
                        powerArrowSprite.gameObject.SetActive(false);
                    }
                }
            }
            else
            {
                if (canNotEquipSprite != null)
                {
                    canNotEquipSprite.gameObject.SetActive(false);
                }
                if (powerArrowSprite != null)
                {
                    powerArrowSprite.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            //物品为空
            Reset();
        }  
	}

    /// <summary>
    /// The fill is the remaining cooldown over the table's full cooldown for the item's cd type;
    /// for example, 3 of 10 seconds gives 0.3. The active state changes only when it differs, and
    /// the method returns early without a cd sprite or player character.
    /// </summary>
    void UpdateCDPic(uint itemModelId)
    {
        if (cdPic == null)
        {
            return;
        }
        ClientCha mainCha = Singleton<ObjManager>.GetInstance().PlayerCha;
        if (mainCha == null)
        {
            return;
        }

        GCGame.Table.Tab_ItemBase itemBase = TableManager.GetItemBaseByID((int)itemModelId);
        if (itemBase != null)
        {
            float oriCDTime = itemBase.CDTime;
            int cdType = itemBase.CdType;
            float cdTime = mainCha.GetClientCI().GetItemCD(cdType);
            if (cdTime > 0)
            {
                if (!cdPic.gameObject.activeSelf)
                {
                    cdPic.gameObject.SetActive(true);
                }
                cdPic.fillAmount = cdTime / oriCDTime;
            }
            else
            {
                if (cdPic.gameObject.activeSelf)
                {
                    cdPic.gameObject.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// 设置右下角的红绿色箭头
    /// </summary>
    /// <param name="_boUp"><see langword="true"/>向上的箭头</param>
    private void SetPowerArrow(bool _boUp)
    {
        if (powerArrowSprite == null)
            return;

        if(_boUp)
            powerArrowSprite.spriteName = "Common_icon_09";
        else
            powerArrowSprite.spriteName = "Common_icon_08";
    }

    /// <summary>
    /// 是否显示箭头
    /// </summary>
    public void ShowPowerArrow(bool _boShow)
    {
        if (powerArrowSprite != null)
            powerArrowSprite.gameObject.SetActive(_boShow);
    }

    public void ShowBindIcon(bool _boShow)
    {
        if (bindIcon != null)
            bindIcon.gameObject.SetActive(_boShow);
    }

    public override void SetSelected(bool selected)
    {
        if(selectedSprite!=null)
        {
            selectedSprite.gameObject.SetActive(selected);
        }
    }

	public override void SetFiltered(bool selected)
	{
		if (fillterSprite!=null)
		{
			fillterSprite.gameObject.SetActive(selected);
		}
	}

    public void SetNum(string num)
    {
        itemNum.text = num;
    }

    /// <summary>
    /// Gives the empty-cell look: hides the icon, count, border, overlays, effect and selection,
    /// and shows posName instead.
    /// </summary>
    private void Reset()
    {
        itemNum.gameObject.SetActive(false);
        borderSprite.gameObject.SetActive(false);
        if (fillterSprite.gameObject.activeSelf)
        {
            fillterSprite.gameObject.SetActive(false);
        }
        //物品为空
        if (selectedSprite != null)
        {
            //清楚选择状态
            selectedSprite.gameObject.SetActive(false);
        }
        ItemIcon.gameObject.SetActive(false);
        if (bindIcon != null)
            bindIcon.gameObject.SetActive(false);
        if(canNotEquipSprite != null)
            canNotEquipSprite.gameObject.SetActive(false);  
        if (powerArrowSprite != null)
            powerArrowSprite.gameObject.SetActive(false);
        posName.gameObject.SetActive(true);

        if (backColorSprite != null)
        {
            backColorSprite.gameObject.SetActive(false);
        }

        if(effect)
        { 
            effect.SetActive(false);
        }       
    }


    /// <summary>
    /// Returns true only when the reference changes; either way nothing is redrawn until
    /// UpdateCell.
    /// </summary>
    public override bool SetData(SItemUnitClient item)
    {
        if (item != itemData)
        {
            itemData = item;
            return true;
        }
        return false;
    }


    public override void SetLocked(bool isLocked)
    {
        if (isLocked)
        {
            bgSprite.spriteName = lockedBg;
        }
        else
        {
            bgSprite.spriteName = defaultBg;
        }
    }


    public override bool IsLocked()
    {
        return (bgSprite.spriteName == lockedBg);
    }


    /// <summary>
    /// Reads the size of the UIWidget on the same object.
    /// </summary>
    Vector2 GetCellSize()
    {
        return transform.gameObject.GetComponent<UIWidget>().localSize;
    }


    /// <summary>
    /// An empty cell only hides the cooldown fill; otherwise only backpack-type cells track
    /// cooldowns, once per frame.
    /// </summary>
    void Update()
    {
        if (itemData == null)
        {
            if (cdPic == null)
            {
                return;
            }

            if (cdPic.gameObject.activeSelf)
            {
                cdPic.gameObject.SetActive(false);
            }

            return;
        }

        ItemCell comp = gameObject.GetComponent<ItemCell>();
        if (comp.cellType == ItemCell.ItemCellType.CellType_BackPack_InBackPack)
        {
            UpdateCDPic(itemData.ModelID);
        }
    }
}
