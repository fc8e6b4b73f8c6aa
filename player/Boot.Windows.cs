// The start program's placeholders for the feature windows (and the parts loaded into them) that the code opens by prefab
// name and that had none: the item tips and their parts, the bag, drawn cards and card tips, NPC options, mission tracking,
// queue tips, the number pad, help, notices and the rest. Each is the window's own components with the widgets, templates
// and buttons its code uses; where the window's logic is the game's Lua (not shipped), the blank window object.
using GCGame.UI;
using UnityEngine;

public static partial class Boot
{
    static void FeatureWindows()
    {
        // Windows whose logic is the game's Lua modules: the window object itself.
        foreach (var w in new[] { UIInfo.TopBarUILogic, UIInfo.PCPayScanUI, UIInfo.ReName, UIInfo.RoleUI, UIInfo.ArenaUI, UIInfo.Beauty,
            UIInfo.BeautyPreview, UIInfo.ExpElixirUI, UIInfo.MiniReqMainUI, UIInfo.AchivementTipsDesc })
            Prefab(w.path, go => { });
        Prefab(UIInfo.BackPackMenu.path, go => go.AddComponent<BackPackManager>());   // the bag's cells are filled by its Lua
        Prefab(UIInfo.ForgeMenu.path, go => go.AddComponent<ForgeManager>());
        Prefab(UIInfo.TongFlagEditor.path, go => go.AddComponent<UITongFlagEditorLogic>());
        Prefab(UIInfo.AchievementCompleteNotice.path, go => go.AddComponent<LuaFramework.AchievementHasComplete>());
        Prefab(UIInfo.AchivementTipsHead.path, go => { Fill(go.AddComponent<AchievementTipsTitle>()); go.AddComponent<AchievementTipsManager>(); });
        Prefab(UIInfo.AchivementTipsKeyValue.path, go => Fill(go.AddComponent<AchievementTipsKeyValue>()));
        Prefab(UIInfo.GroupInviteItem.path, go => Button(go, Fill(go.AddComponent<GroupInviteItemLogic>()), "OnClickInvite"));
        Prefab(UIInfo.PkTestUI.path, go =>
        {
            Fill(go.AddComponent(typeof(GameManager).Assembly.GetType("PKTestUILogic")));   // internal to the game
            Message(Child(go, "Close"), go, "OnClose");
        });
        Prefab(UIInfo.MessageBoxMultiLabel.path, go => Button(Child(go, "Close"), Fill(go.AddComponent<MessageBoxMultiLabel>()), "On_CloseClick"));
        ItemTipsWindows();

        // Drawn cards: the grid the card template is copied into and the continue button.
        Prefab(UIInfo.CardGetUI.path, go =>
        {
            var c = go.AddComponent<CardGetUILogic>();
            var card = Template<CardItemGet>(go, "CardItemGet");
            Fill(card.gameObject.AddComponent<CardItemBase>());
            c.cardItemGetPrefab = card.gameObject;
            var more = Child(go, "Continue");
            Button(more, c, "OnContinueClick");
            c.continueButtonLabel = Part<UILabel>(more, "Label");
            Fill(c, typeof(UIGrid));
            Button(Child(go, "Close"), c, "CloseUI");
        });
        // A card's tips head: the card and the row templates its tips are made of.
        Prefab(UIInfo.CardTipsHead.path, go =>
        {
            go.AddComponent<CardTipsManager>();
            Fill(go.AddComponent<CardItemBase>());
            var g = go.AddComponent<CardTipsGenerater>();
            g.cardTipsTitlePrefab = Template<CardTipsTitle>(go, "Title").gameObject;
            g.cardTipsKeyValuePrefab = Template<CardTipsKeyValue>(go, "KeyValue").gameObject;
            g.cardTipsDescPrefab = Template<CardTipsDesc>(go, "Desc").gameObject;
        });
        // NPC options: two choices, each sending its click to the window.
        Prefab(UIInfo.OptionDialogRoot.path, go =>
        {
            var c = go.AddComponent<OptionDialogLogic>();
            c.m_Button1Text = Part<UILabel>(c.m_Button1 = Child(go, "m_Button1"), "Label");
            c.m_Button2Text = Part<UILabel>(c.m_Button2 = Child(go, "m_Button2"), "Label");
            Fill(c);
            Message(c.m_Button1, go, "OnButton1");
            Message(c.m_Button2, go, "OnButton2");
        });
        // Mission tracking: the list (a row template), the chosen mission's text and rewards, the go-to button, the top bar.
        Prefab(UIInfo.MissionList.path, go =>
        {
            var c = go.AddComponent<MissionListLogic>();
            c.scrollView = Part<UIScrollView>(go, "Scroll");
            c.scrollView.movement = UIScrollView.Movement.Vertical;
            c.gr_Grid = Part<UIGrid>(c.scrollView.gameObject, "Grid");
            c.missionItem = Template<MissionListItemLogic>(go, "MissionItem");
            Button(c.missionItem.gameObject, c.missionItem, "ItemClickHandler");
            c.rewardObj = new[] { Child(go, "Exp"), Child(go, "YuanBao"), Child(go, "Money") };
            c.rewardItemObj = new[] { Part<ItemCell>(go, "Reward0"), Part<ItemCell>(go, "Reward1") };
            c.ItemCell_BackPack = Template<ItemCell>(go, "ItemCell_BackPack").gameObject;
            c.m_TopBarPrefab = TopBar(go);
            c.btnGoto = Part<UIButton>(go, "btnGoto");
            c.btnGoto.onClick.Add(new EventDelegate(c, "GotoBtnClickHandler"));
            Fill(c);
        });
        // A full server's queue: the two tip lines and the cancel button.
        Prefab(UIInfo.QueueUpMessage.path, go =>
        {
            go.AddComponent<QueueUpUIMessageController>().m_QueueUpTips = Labels(go, 2);
            Message(Child(go, "Cancel"), go, "OnClickCancelQueue");
        });
        // The number pad: ten digit keys (each a label with its digit), backspace, OK and cancel.
        Prefab(UIInfo.NumPad.path, go =>
        {
            var c = go.AddComponent<NumPadManager>();
            c.BackGround = Part<UISprite>(go, "BackGround");
            c.m_value = c.originValue = "";
            for (int i = 0; i < 10; i++)
            {
                var key = Child(go, "Num" + i);
                Part<UILabel>(key, "Label").text = i.ToString();
                Message(key, go, "OnNumBtnClick");
            }
            foreach (var name in new[] { "Backspace", "Ok", "Cancel" }) Message(Child(go, name), go, "On" + name + "BtnClick");
        });
        // Help: the title, the scrolling table its text rows are copied into, the close button.
        Prefab(UIInfo.HelpInfoUI.path, go =>
        {
            var c = go.AddComponent<HelpUILogic>();
            c.scrollView = Part<UIScrollView>(go, "Scroll");
            c.scrollView.movement = UIScrollView.Movement.Vertical;
            c.uiTable = Part<UITable>(c.scrollView.gameObject, "Table");
            c.normalText_Prefab = Template<UILabel>(go, "Text");
            c.subTitle_Prefab = Template<UILabel>(go, "SubTitle");
            foreach (var row in new[] { c.normalText_Prefab, c.subTitle_Prefab }) row.gameObject.AddComponent<UIDragScrollView>();
            Fill(c);
            Message(Child(go, "Close"), go, "OnCancelBtnClick");
        });
        Prefab(UIInfo.HelpToolTipUI.path, go => Fill(go.AddComponent<HelpToolTipUILogic>()));
    }

    // The item tips: the tip frame (content tables, button grid, backgrounds), the compare window that copies the frame
    // beside the worn piece, and the parts each tip is made of.
    static void ItemTipsWindows()
    {
        Prefab(UIInfo.ToolTipsUI.path, go =>
        {
            var c = Fill(go.AddComponent<ToolTipsManager>(), typeof(UITable), typeof(UIGrid));
            c.ItemTipsBg = Part<UISprite>(go, "ItemTipsBg");
        });
        Prefab(UIInfo.ItemTipsCmpUI.path, go =>
        {
            var c = go.AddComponent<ItemTipsCmpManager>();
            c.tooltipuiPrefab = Resources.Load(UIInfo.ToolTipsUI.path) as GameObject;   // the tip frame's own prefab
            Fill(c);
            Button(c.leftArrowBtn, c, "OnLeftArrowBtnClick");
            Button(c.rightArrowBtn, c, "OnRightArrowBtnClick");
        });
        Prefab(UIInfo.ItemToolTips_BaseInfo.path, go => Fill(go.AddComponent<ItemBaseInfo>()));
        Prefab(UIInfo.ItemToolTips_BaseInfo_NoPower.path, go =>
        {
            var c = go.AddComponent<ItemBaseInfo>();
            c.ItemIcon = Child(go, "ItemIcon");
            c.itemName = Part<UILabel>(go, "itemName");
        });
        Prefab(UIInfo.ItemToolTips_ItemIconInTips.path, go => { Fill(go.AddComponent<ItemCell>()); go.AddComponent<BoxCollider>(); });
        Prefab(UIInfo.ItemToolTips_ItemBaseText.path, go => Part<UILabel>(go, "Text").gameObject.AddComponent<BoxCollider>());
        Prefab(UIInfo.ItemToolTips_RefineProcessBar.path, go => go.AddComponent<UIProgressBar>());
        Prefab(UIInfo.ItemToolTips_SellPrice.path, go => Fill(go.AddComponent<ItemSellPrice>()));
        Prefab(UIInfo.ItemToolTips_TraitData.path, go => Fill(go.AddComponent<ItemTraitData>()));
        Prefab(UIInfo.ItemToolTips_TraitTitle.path, go => Fill(go.AddComponent<ItemTraitTitle>()));
        Prefab(UIInfo.ItemToolTips_TypeInfo.path, go => Fill(go.AddComponent<ItemTypeInfo>()));
        foreach (var w in new[] { UIInfo.ItemToolTips_TipsButton, UIInfo.ItemToolTips_ItemAchiveApproachBtn })
            Prefab(w.path, go => Part<UILabel>(go, "lb_btn_name"));
        Prefab(UIInfo.ItemToolTips_ItemGems.path, go =>
        {
            var c = go.AddComponent<GemItemInTips>();
            var labels = Labels(go, 5);
            c.gemItemTrait = new GemItemInTips.GemItemTrait
            {
                itemName = labels[0], traitName = labels[1], traitNumber = labels[2], gemSpiritNumber = labels[3], gemSpiritActiveLabel = labels[4]
            };
            c.gemItemCellPos = Child(go, "CellPos").transform;
        });
    }

    // A window's top bar prefab: its close and help buttons and the centre title the windows set.
    static TopBarLogic TopBar(GameObject window)
    {
        var bar = Template<TopBarLogic>(window, "TopBar");
        bar.CloseTrigger = bar.CloseBtn.AddComponent<UIEventListener>();
        bar.HelpInfoUITrigger = bar.HelpBtn.AddComponent<UIEventListener>();
        Button(Child(bar.gameObject, "BtnSystem"), bar, "OnClickSystem");
        var title = Part<TopBarItemLogic>(bar.gameObject, "CenterTitle");
        title.ID = StatusComponentID.SC_CenterTitle;
        title.VisualComponent.AddComponent<UILabel>();
        title.SetterFunctionName = "SetCenterTitle";
        bar.StatusComponents = new[] { title };
        return bar;
    }

    // A template the window's code copies: kept (active, as a prefab asset is) under the window's inactive holder.
    static T Template<T>(GameObject window, string name) where T : Component
    {
        Transform holder = window.transform.Find("Templates");
        if (holder == null)
        {
            holder = Child(window, "Templates").transform;
            holder.gameObject.SetActive(false);
        }
        return Part<T>(holder.gameObject, name);
    }

    // A button whose click (or the trigger given) goes to the window as a message with the button (the methods take the clicked object).
    static GameObject Message(GameObject button, GameObject target, string function, UIButtonMessage.Trigger trigger = UIButtonMessage.Trigger.OnClick)
    {
        var m = button.AddComponent<UIButtonMessage>();
        m.target = target;
        m.functionName = function;
        m.trigger = trigger;
        return button;
    }
}
