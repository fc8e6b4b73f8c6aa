// The start program's placeholders for the windows of the item, achievement, card, ranking, mail, team and guild features
// that the code opens by prefab name: each the window's own components, with the widgets and parts its fields point at.
using UnityEngine;

public static partial class Boot
{
    /// <summary>
    /// Each Prefab call below pairs a window's UIInfo path with the setup that runs on that
    /// window's object. The handler names passed as strings must match methods on the target
    /// component, so renaming a handler breaks its wiring.
    /// </summary>
    static void ItemAndSocialWindows()
    {
        Prefab(UIInfo.FastUseItemUI.path, go =>
        {
            var c = go.AddComponent<FastUseItemManager>();
            // The three widgets are set through c.fastUseItemUIParam, so that member is reached on
            // the freshly added manager.
            c.fastUseItemUIParam.itemIconCell = Part<ItemCell>(go, "ItemCell");
            c.fastUseItemUIParam.title = Part<UILabel>(go, "Title");
            c.fastUseItemUIParam.btnName = Part<UILabel>(go, "BtnName");
            // The handler name is built from the child name: "SureBtn" gives OnSureBtnClicked and
            // "CloseBtn" gives OnCloseBtnClicked.
            foreach (var name in new[] { "SureBtn", "CloseBtn" }) Button(Child(go, name), c, "On" + name + "Clicked");
        });
        Prefab(UIInfo.ItemEventUI.path, go =>
        {
            var c = Fill(go.AddComponent<ItemEventLogic>());
            // The handler names are "Use" → OnClickUse and "Close" → OnClickClose, both on the
            // ItemEventLogic just filled.
            foreach (var name in new[] { "Use", "Close" }) Button(Child(go, name), c, "OnClick" + name);
        });
        Prefab(UIInfo.ItemBatchFunc.path, go =>
        {
            var c = Fill(go.AddComponent<ItemBatchFunc>());
            c.m_uitable = Part<UITable>(go, "Table");
            c.m_item.root = Child(go, "Item");
            c.m_item.itemcellContainer = Child(c.m_item.root, "Cell");
            c.m_item.itemName = Part<UILabel>(c.m_item.root, "Name");
            c.m_item.itemNum = Part<UILabel>(c.m_item.root, "Num");
            // The cell prefab is the ItemCell's own object. It is switched off on the next line so
            // it stays hidden as the template that rows are copied from.
            c.m_item.itemcell_Prefab = Part<ItemCell>(go, "CellPrefab").gameObject;
            c.m_item.itemcell_Prefab.SetActive(false);
            c.m_number.root = Child(go, "Number");
            c.m_number.InputNum = Part<UILabel>(c.m_number.root, "Input");
            // The count starts at "1", one item.
            c.m_number.InputNum.text = "1";
            c.m_number.lb_max = Part<UILabel>(c.m_number.root, "Max");
            c.m_price.root = Child(go, "Price");
            c.m_price.lb_text = Part<UILabel>(c.m_price.root, "Text");
            c.m_price.sp_money = Part<UISprite>(c.m_price.root, "Money");
            c.m_price.lb_cost = Part<UILabel>(c.m_price.root, "Cost");
            c.m_func.root = Child(go, "Func");
            c.m_func.lb_okbtn = Part<UILabel>(c.m_func.root, "Ok");
            c.m_func.lb_cancelbtn = Part<UILabel>(c.m_func.root, "Cancel");
            // This uses a lowercase "on" prefix, unlike the windows above: "OkBtn" gives onOkBtn
            // and "NumMaxBtn" gives onNumMaxBtn.
            foreach (var name in new[] { "OkBtn", "CancelBtn", "NumAddBtn", "NumMinusBtn", "NumMaxBtn" }) Button(Child(go, name), c, "on" + name);
            // The input label itself becomes a button, so a tap on the number calls OnClickInput.
            Button(c.m_number.InputNum.gameObject, c, "OnClickInput");
        });
        // The achievement window: the achievement tab (one category button, the open/completed buttons, four rows) and the
        // title tab (the current title with its upgrade button, the head title chooser: four title rows, save and cancel),
        // each with its tab button.
        Prefab(UIInfo.Archievement.path, go =>
        {
            var c = Fill(go.AddComponent<UIAchievementManager>());
            // The chained assignment stores the achievement list in c.AchievementLogic and in the
            // local list, which is used for the rest of the tab.
            var list = c.AchievementLogic = Part<UIAchievementLogic>(go, "Achievement");
            // The tab's background is read from c only after Fill(c) above. It opens the list
            // panel through list.ShowPanel.
            Button(c.AchievementBg.gameObject, list, "ShowPanel");
            Button(list.CompleteSprite.gameObject, list, "ShowCompletedAchievement");
            Button(list.UnCompleteSprite.gameObject, list, "ShowUnCompletedAchievement");
            var button = Part<UIAchievementButton>(list.gameObject, "All");
            // The "All" category button gets a back reference to the list it drives.
            button.AchievementLogic = list;
            list.ItemScrollView = Part<UIScrollView>(list.gameObject, "Scroll");
            list.ItemsLayout = Part<UIGrid>(list.ItemScrollView.gameObject, "Grid");
            // ItemsParent is the grid's own object, so the UIWrapContent added next sits beside
            // the UIGrid on the same object.
            list.ItemsParent = list.ItemsLayout.gameObject;
            list.wrapContentLogic = list.ItemsParent.AddComponent<UIWrapContent>();
            list.allItems = new AchievementItemLogic[4];
            for (int i = 0; i < list.allItems.Length; i++)
            {
                // Each row is stored in allItems and kept in row. It is named Row0 to Row3 under
                // the grid object.
                var row = list.allItems[i] = Part<AchievementItemLogic>(list.ItemsParent, "Row" + i);
                row.ProgressBarLogic = Part<UIProgressBar>(row.gameObject, "Progress");
                // Every row gets its own hidden cell prefab object, switched off on the next line.
                row.ItemCell_BackPack = Part<ItemCell>(row.gameObject, "CellPrefab").gameObject;
                row.ItemCell_BackPack.SetActive(false);
            }
            // The title tab repeats the list pattern: scroll view, grid, and wrap content on the
            // grid object, plus a UICenterOnChild.
            var title = c.AchievementTitleLogic = Part<UIAchievementTitleLogic>(go, "Title");
            Button(c.TitleBg.gameObject, title, "ShowPanel");
            title.ProgressBarLogic = Part<UIProgressBar>(title.gameObject, "Progress");
            title.CurrentTitleInfo = Part<UIAchievementTitleInfo>(title.gameObject, "Current");
            // The upgrade button sends its click to the current title info, not to the title tab.
            Button(title.CurrentTitleInfo.UpgrateButton, title.CurrentTitleInfo, "UpgrateAchievementTitle");
            title.TargetScrollView = Part<UIScrollView>(title.gameObject, "Scroll");
            title.LayoutLogic = Part<UIGrid>(title.TargetScrollView.gameObject, "Grid");
            title.WrapContentLogic = title.LayoutLogic.gameObject.AddComponent<UIWrapContent>();
            title.CenterOnChild = title.LayoutLogic.gameObject.AddComponent<UICenterOnChild>();
            // The title list recycles three rows (Row0 to Row2), while the achievement list and
            // the chooser use four.
            title.RecyclyItems = new UIAchievementTitleInfo[3];
            for (int i = 0; i < title.RecyclyItems.Length; i++) title.RecyclyItems[i] = Part<UIAchievementTitleInfo>(title.LayoutLogic.gameObject, "Row" + i);
            var chooser = Child(title.gameObject, "Chooser").AddComponent<UITitleSelectItem>();
            chooser.ScrollViewLogic = Part<UIScrollView>(chooser.gameObject, "Scroll");
            chooser.ItemsLayout = Part<UIGrid>(chooser.ScrollViewLogic.gameObject, "Grid");
            // Here ItemsParent is the grid's Transform, whereas list.ItemsParent above holds a
            // GameObject.
            chooser.ItemsParent = chooser.ItemsLayout.transform;
            chooser.wrapContentLogic = chooser.ItemsLayout.gameObject.AddComponent<UIWrapContent>();
            // chooser.allUIItems is used below only after this Fill(chooser) call.
            Fill(chooser);
            for (int i = 0; i < 4; i++)
            {
                var row = Child(chooser.ItemsLayout.gameObject, "Row" + i);
                row.AddComponent<UIToggle>().group = 1;   // one group: a row picked turns the others off
                Child(row, "Label").AddComponent<UILabel>();
                // Message returns the row object itself, so each row is added to allUIItems. A tap
                // sends OnSelectTitle to the chooser's object with that row.
                chooser.allUIItems.Add(Message(row, chooser.gameObject, "OnSelectTitle"));
            }
            Button(Child(chooser.gameObject, "Save"), chooser, "OnSaveSelectedTitle");
            Button(Child(chooser.gameObject, "Cancel"), chooser, "OnCancleSelect");
        });
        // The ranking window: the navigation bar (a category prototype with its sub-category prototype) and the list
        // (scroll view, wrapped rows, the player's own bar).
        Prefab(UIInfo.RankingList.path, go =>
        {
            // Close and Help go as messages to the window object, where RankingListLogic and
            // RankingInfoList both sit.
            go.AddComponent<RankingListLogic>();
            Message(Child(go, "Close"), go, "Close");
            Message(Child(go, "Help"), go, "Help");
            // Each sub-category prototype points back to this list (see sub.RankInfoList below).
            var list = go.AddComponent<RankingInfoList>();
            var scroll = Child(go, "Scroll");
            scroll.AddComponent<UIScrollView>().movement = UIScrollView.Movement.Vertical;   // a list of rows, one under the other
            var wrap = Child(scroll, "Wrap").AddComponent<UIWrapContent>();
            // The rows sit 68 units apart, so the six rows span 6 × 68 = 408 units before
            // wrapping.
            wrap.itemSize = 68;
            for (int i = 0; i < 6; i++)
            {
                var row = Child(wrap.gameObject, "Row" + i).AddComponent<RankingInfo>();
                // Each row takes the four labels Label0 to Label3.
                row.Labels = Labels(row.gameObject, 4);
                Fill(row);
            }
            var bar = Child(go, "MyRank").AddComponent<MainPlayerInfoBar>();
            bar.Labels = Labels(bar.gameObject, 3);
            // The player's bar gets an empty sprite array rather than null.
            bar.Sprites = new UISprite[0];
            var nav = Child(go, "Nav");
            // Nav stays inactive while its prototypes are built. Unity defers Awake of components
            // added to an inactive object, so RankNavigationBar first sees its prototype set when
            // the bar is switched back on at the end.
            nav.SetActive(false);
            var category = Part<RankingCategory>(nav, "Category");
            // The category and sub-category prototypes are kept inactive as copies to clone from.
            category.gameObject.SetActive(false);
            category.tweener = category.gameObject.AddComponent<TweenScale>();
            category.playTween = category.gameObject.AddComponent<UIPlayTween>();
            category.table = Part<UITable>(category.gameObject, "Table");
            var sub = category.prototype = Part<RankingSubCategory>(category.gameObject, "Sub");
            sub.gameObject.SetActive(false);
            sub.RankInfoList = list;
            // The sub-category prototype carries five title labels, Label0 to Label4.
            sub.title_labels = Labels(sub.gameObject, 5);
            nav.AddComponent<RankNavigationBar>().prototype = category;
            nav.SetActive(true);
        });
        // The card window: one container whose third tab is the draw tab (its one and many draw buttons), and that tab's button.
        Prefab(UIInfo.CardMainUI.path, go =>
        {
            var container = Child(go, "Container").AddComponent<CardContainer>();
            // Four tab slots are made, but only index 2 (the draw tab) is filled. The other three
            // stay null.
            container.cardTabs = new CardTab[4];
            var draw = Part<CardTabTenDraw>(container.gameObject, "TenDraw");
            container.cardTabs[2] = draw;
            Button(Child(draw.gameObject, "GetOne"), draw, "OnGetOneClick");
            Button(Child(draw.gameObject, "GetMulti"), draw, "OnGetMultiClick");
            var c = go.AddComponent<CardMainUILogic>();
            // The container is built before CardMainUILogic is added, so the one-element array
            // holds a finished container.
            c.cardContainers = new[] { container };
            Button(Child(go, "TenDrawTab"), c, "OnTenDrawButtonClick");
        });
        // The mail window: the list (a row template, tapped to read, its tick to unchoose) with its choose-all, take, delete and
        // close buttons, the open mail with its attachment grid and its own take and delete buttons.
        Prefab(UIInfo.MailMenu.path, go =>
        {
            var c = Fill(go.AddComponent<MenuMailLogic>(), typeof(UIGrid), typeof(UIScrollView));
            // The handler is "OnClick" plus the child name, for example "DelMail" gives
            // OnClickDelMail.
            foreach (var name in new[] { "MultiChoose", "GetAttachment", "DelMail", "Close" }) Button(Child(go, name), c, "OnClick" + name);
            // The single-mail buttons live under c.CurReadMailObj, which is read after Fill on the
            // window.
            foreach (var name in new[] { "GetAttachmentSingle", "DelMailSingle" }) Button(Child(c.CurReadMailObj, name), c, "OnClick" + name);
            var row = Part<MailUnitLogic>(go, "MailTemp");
            Button(row.gameObject, row, "OnClickUnit");
            // The row's tick sends its click to the row's OnClickCancelChoose, while a tap on the
            // row itself goes to OnClickUnit.
            Button(row.choose.gameObject, row, "OnClickCancelChoose");
            c.MailTemp = row.gameObject;
            // The mail row template is hidden once stored, as is the attachment cell prefab below.
            c.MailTemp.SetActive(false);
            c.m_itemCell_BackPack_Prefab = Part<ItemCell>(go, "CellPrefab");
            c.m_itemCell_BackPack_Prefab.gameObject.SetActive(false);
        });
        // The team window: member and application panels, the bottom bars in and out of a team, the window's own buttons.
        Prefab(UIInfo.Group.path, go =>
        {
            var c = Fill(go.AddComponent<MenuGroupLogic>(), typeof(UIGrid), typeof(UIPanel));
            // In the team window each child is named after its handler, so one string serves as
            // both child name and method name.
            Button(Child(c.m_OtherBottom, "OnClickCreateGroup"), c, "OnClickCreateGroup");
            // The in-team bar's buttons sit under c.m_InGroupBottom and the paging buttons under
            // the application panel, both read after Fill.
            foreach (var name in new[] { "OnClickLeaveGroup", "DismissGroup", "OnClickCallTogether" }) Button(Child(c.m_InGroupBottom, name), c, name);
            foreach (var name in new[] { "OnClickNextPage", "OnClickPrePage", "DelAllGroupMsg" }) Button(Child(c.m_GroupMsgListPanel.gameObject, name), c, name);
            foreach (var name in new[] { "OnClickGroupInfo", "OnClickGroupMsgList", "OnClickAutoAcceptTrans", "OnClickClose" }) Button(Child(go, name), c, name);
        });
    }

    /// <summary>
    /// This makes n labels named Label0 to Label(n-1) under parent, so Labels(x, 3) gives Label0,
    /// Label1 and Label2. With n = 0 it gives an empty array.
    /// </summary>
    static UILabel[] Labels(GameObject parent, int n)
    {
        var labels = new UILabel[n];
        for (int i = 0; i < n; i++) labels[i] = Part<UILabel>(parent, "Label" + i);
        return labels;
    }

    /// <summary>
    /// This adds T to the object Child returns for name under parent and passes it through Fill.
    /// Most windows build their widgets with it.
    /// </summary>
    static T Part<T>(GameObject parent, string name) where T : Component
    {
        return Fill(Child(parent, name).AddComponent<T>());
    }
}
