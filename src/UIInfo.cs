/// <summary>
/// Defines the client's UI catalogue as public static UIPathData fields, one per prefab or view,
/// and has no methods or instance state. Each field is set by a static initializer. The
/// initializers run in declaration order, no later than the first access to a field. Each one
/// builds a UIPathData from eight constructor arguments: a resource string, a UIPathData.UIType, an
/// integer, a fourth string or null, a flag that is false on every entry, a
/// UIPathData.DestoryAndGCType, and two more flags. The section headings and field names are only
/// labels; the arguments alone fix each entry's category and settings.
/// </summary>
public class UIInfo
{
    /// <summary>
    /// Most entries follow one shape: integer 0, fifth flag false, seventh flag true, eighth flag
    /// false, with the path, UIType, fourth string and DestoryAndGCType varying. Later comments
    /// point out entries that leave this shape. This is the only TYPE_ITEM entry in the table.
    /// </summary>
    public static UIPathData RelationNameListItem = new UIPathData("Prefab/UI/RelationNameListItem", UIPathData.UIType.TYPE_ITEM, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The only TYPE_UI entry in the table. HeadInfoRoot further down shares the HeadInfo stem but
    /// is a separate entry. It is TYPE_BASE, and its path sits directly under Prefab with no UI
    /// folder.
    /// </summary>
    public static UIPathData HeadInfoItem = new UIPathData("Prefab/UI/HeadInfoItem", UIPathData.UIType.TYPE_UI, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The field name ends in Item, but the category passed is TYPE_MENUPOP, not TYPE_ITEM. The
    /// second argument, never the name, decides the category, so changing this element's category
    /// means changing that argument.
    /// </summary>
    public static UIPathData GroupInviteItem = new UIPathData("Prefab/UI/GroupInviteItem", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// These four Tong entries pass "Tong" as the fourth argument, the same string used by many
    /// Tong windows further down such as UETongMian and Tong_CreateTong. The field says
    /// TongMainPage_ while the path ends in Tong_TongInfo, so search by the path literal when
    /// tracing the asset.
    /// </summary>
    public static UIPathData TongMainPage_TongInfo = new UIPathData("Prefab/UI/Tong_TongInfo", UIPathData.UIType.TYPE_POP, 0, "Tong", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TongMainPage_TongManagement = new UIPathData("Prefab/UI/Tong_TongManagement", UIPathData.UIType.TYPE_POP, 0, "Tong", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The path is TongFlagNormalPreview while the field drops Normal. TongFlagLargePreview on the
    /// next line has matching names. Both are TYPE_POP with identical remaining arguments, so only
    /// the path tells the two previews apart.
    /// </summary>
    public static UIPathData TongFlagPreview = new UIPathData("Prefab/UI/TongFlagNormalPreview", UIPathData.UIType.TYPE_POP, 0, "Tong", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TongFlagLargePreview = new UIPathData("Prefab/UI/TongFlagLargePreview", UIPathData.UIType.TYPE_POP, 0, "Tong", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// SpaceSkin_1 to SpaceSkin_8 are identical except for the trailing digit in field and path.
    /// Their paths are bare names with no folder, unlike the Prefab/UI/ entries above. No array or
    /// index exists here, so a ninth skin needs a ninth field written out the same way.
    /// </summary>
    public static UIPathData SpaceSkin_1 = new UIPathData("SpaceSkin_1", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SpaceSkin_2 = new UIPathData("SpaceSkin_2", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SpaceSkin_3 = new UIPathData("SpaceSkin_3", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SpaceSkin_4 = new UIPathData("SpaceSkin_4", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SpaceSkin_5 = new UIPathData("SpaceSkin_5", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SpaceSkin_6 = new UIPathData("SpaceSkin_6", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SpaceSkin_7 = new UIPathData("SpaceSkin_7", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SpaceSkin_8 = new UIPathData("SpaceSkin_8", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// Uses Destory_None where most neighbours use Destory_Lua_GC_UnloadUnusedAssets. Every entry
    /// passes its DestoryAndGCType explicitly, so a new field has to pick one rather than inherit a
    /// value.
    /// </summary>
    public static UIPathData DJGuideEmptyAreaRoot = new UIPathData("Prefab/UI/DJGuideEmptyAreaRoot", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// One of four entries in the table whose seventh argument is false; the others are
    /// NewPlayerMainUI, SkillPlayerGuide and MultiBloodBar. It also passes DontDestory, so it
    /// differs from DJRollNotice on the next line only in the path and that seventh flag.
    /// </summary>
    public static UIPathData DJNewPlayerGuidRoot = new UIPathData("Prefab/UI/DJNewPlayerGuidRoot", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.DontDestory, false, false);
    /// <summary>
    /// DontDestory appears on seven entries: this one, DJNewPlayerGuidRoot, MultiBloodBar,
    /// SceneNotice, MissionInfoController, GroupBattleUI and TopBarUILogic. Those span the MESSAGE,
    /// BASE, STORY, POP and BG categories, so the value is not tied to one UIType.
    /// </summary>
    public static UIPathData DJRollNotice = new UIPathData("Prefab/UI/DJRollNotice", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.DontDestory, true, false);
    public static UIPathData SimpleSpriteTips = new UIPathData("Prefab/UI/SimpleSpriteTips", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SimpleButtonUI = new UIPathData("Prefab/UI/SimpleButtonUI", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// CountUI passes Destory_Lua_GC. SimpleSpriteTips and SimpleButtonUI just above pass
    /// Destory_Lua_GC_UnloadUnusedAssets and Destory_None, even though all three are TYPE_MESSAGE
    /// with a null fourth argument. The destroy setting therefore varies freely within one
    /// category.
    /// </summary>
    public static UIPathData CountUI = new UIPathData("Prefab/UI/CountUI", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// The first entry whose integer argument is not 0; it passes 87. The path WorldMessboxUI does
    /// not repeat the field name, so field and resource must be traced separately.
    /// </summary>
    public static UIPathData WorldMapMessageWindow = new UIPathData("Prefab/UI/WorldMessboxUI", UIPathData.UIType.TYPE_MESSAGE, 87, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// MessageBox passes 86 and Destory_None and points at MessageBoxRoot. NoticeBoxUI in the MENU
    /// block points at MessageBoxUI and MessageBoxMultiLabel at its own name, so similar names lead
    /// to three distinct entries.
    /// </summary>
    public static UIPathData MessageBox = new UIPathData("Prefab/UI/MessageBoxRoot", UIPathData.UIType.TYPE_MESSAGE, 86, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData QueueUpMessage = new UIPathData("Prefab/UI/QueueUpMessage", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// The path is a bare name with no folder, passed as written. Bare names and Prefab/UI/ paths
    /// sit side by side throughout the table, and nothing here enforces either form, so a new
    /// entry's string must be written exactly as needed.
    /// </summary>
    public static UIPathData ChooseAutoEnterSoul = new UIPathData("ChooseAutoEnterSoul", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData CentreNotice = new UIPathData("Prefab/UI/CentreNotice", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData ToolTipsUI = new UIPathData("Prefab/UI/ToolTipsUI", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// The three AchivementTips parts share the fourth argument AchievementTips, the same category
    /// and the same destroy setting, and differ only in path. A change meant for all three has to
    /// be made on each line.
    /// </summary>
    public static UIPathData AchivementTipsKeyValue = new UIPathData("Prefab/UI/AchivementTipsKeyValue", UIPathData.UIType.TYPE_MESSAGE, 0, "AchievementTips", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData AchivementTipsDesc = new UIPathData("Prefab/UI/AchivementTipsDesc", UIPathData.UIType.TYPE_MESSAGE, 0, "AchievementTips", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData AchivementTipsHead = new UIPathData("Prefab/UI/AchivementTipsHead", UIPathData.UIType.TYPE_MESSAGE, 0, "AchievementTips", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// TongWarVoiceRoot and Tong_TongWarInfo are the only two entries passing TongWarResult as the
    /// fourth argument. TongWarHUD and TongWarHUDClearing pass null, so a shared name stem does not
    /// mean a shared fourth argument.
    /// </summary>
    public static UIPathData TongWarVoiceRoot = new UIPathData("Prefab/UI/TongWarVoiceRoot", UIPathData.UIType.TYPE_MESSAGE, 0, "TongWarResult", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData TongWarHUDClearing = new UIPathData("Prefab/UI/TongWarHUDClearing", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// Passes 24 with Destory_Lua_GC. The related WuWeiUi further down is TYPE_BASE with 22, the
    /// fourth argument Siege and Destory_None. The two WuWei entries share only the fifth and
    /// seventh flags.
    /// </summary>
    public static UIPathData WuWeiChapter = new UIPathData("WuWeiChapter", UIPathData.UIType.TYPE_MESSAGE, 24, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// The field is FastFriendRequest but the path ends in FastRecommend; the path literal is what
    /// the constructor receives.
    /// </summary>
    public static UIPathData FastFriendRequest = new UIPathData("Prefab/UI/FastRecommend", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData AttributechangeUI = new UIPathData("Prefab/UI/AttributechangeuUI", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// Opens a run of fourteen entries, ItemToolTips_ItemGems through ItemTipsCmpUI, that are the
    /// only ones passing "Item" as the fourth argument. All fourteen are TYPE_MESSAGE with
    /// Destory_Lua_GC_UnloadUnusedAssets, so that string picks out exactly this run.
    /// </summary>
    public static UIPathData ItemToolTips_ItemGems = new UIPathData("Prefab/UI/ItemTips_ItemGems", UIPathData.UIType.TYPE_MESSAGE, 0, "Item", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ItemToolTips_RefineProcessBar = new UIPathData("Prefab/UI/ItemTips_ItemRefineProgressbar", UIPathData.UIType.TYPE_MESSAGE, 0, "Item", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ItemToolTips_SellPrice = new UIPathData("Prefab/UI/ItemTips_ItemSellPrice", UIPathData.UIType.TYPE_MESSAGE, 0, "Item", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ItemToolTips_ItemBaseText = new UIPathData("Prefab/UI/ItemTips_ItemText", UIPathData.UIType.TYPE_MESSAGE, 0, "Item", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ItemToolTips_TraitData = new UIPathData("Prefab/UI/ItemTips_ItemTraitData", UIPathData.UIType.TYPE_MESSAGE, 0, "Item", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ItemToolTips_TraitTitle = new UIPathData("Prefab/UI/ItemTips_ItemTraitTitle", UIPathData.UIType.TYPE_MESSAGE, 0, "Item", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// BaseInfo and BaseInfo_NoPower on the next line share every argument except the path, which
    /// gains a _NoPower suffix. Which variant is used depends only on which field is read.
    /// </summary>
    public static UIPathData ItemToolTips_BaseInfo = new UIPathData("Prefab/UI/ItemTips_ItemBaseInfo", UIPathData.UIType.TYPE_MESSAGE, 0, "Item", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ItemToolTips_BaseInfo_NoPower = new UIPathData("Prefab/UI/ItemTips_ItemBaseInfo_NoPower", UIPathData.UIType.TYPE_MESSAGE, 0, "Item", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ItemToolTips_TypeInfo = new UIPathData("Prefab/UI/ItemTips_TypeInfo", UIPathData.UIType.TYPE_MESSAGE, 0, "Item", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ItemToolTips_TipsButton = new UIPathData("Prefab/UI/ItemTips_Button", UIPathData.UIType.TYPE_MESSAGE, 0, "Item", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// This entry and the next pass bare paths, ItemTips_ItemCell and
    /// ItemTips_ItemAchiveApproachBtn, with no Prefab/UI/ prefix, unlike the ten ItemTips entries
    /// before them. Here the field name also departs from the path: IconInTips against ItemCell.
    /// </summary>
    public static UIPathData ItemToolTips_ItemIconInTips = new UIPathData("ItemTips_ItemCell", UIPathData.UIType.TYPE_MESSAGE, 0, "Item", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ItemToolTips_ItemAchiveApproachBtn = new UIPathData("ItemTips_ItemAchiveApproachBtn", UIPathData.UIType.TYPE_MESSAGE, 0, "Item", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// AtbTips_Head and ItemTipsCmpUI lack the ItemToolTips_ field prefix yet pass the same fourth
    /// argument, Item, so grouping follows that argument, not field naming.
    /// </summary>
    public static UIPathData AtbTips_Head = new UIPathData("Prefab/UI/AtbTips_Head", UIPathData.UIType.TYPE_MESSAGE, 0, "Item", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ItemTipsCmpUI = new UIPathData("Prefab/UI/ItemTipsCmpUI", UIPathData.UIType.TYPE_MESSAGE, 0, "Item", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData CopyClip = new UIPathData("Prefab/UI/CopyClip", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// The field is NumPad while the path is NumPad_DJ. It passes 108 with Destory_None and a null
    /// fourth argument.
    /// </summary>
    public static UIPathData NumPad = new UIPathData("Prefab/UI/NumPad_DJ", UIPathData.UIType.TYPE_MESSAGE, 108, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// HelpInfoUI passes 82 and HelpProtocolUI on the next line passes 0, though both use
    /// Destory_Lua_GC and a null fourth argument.
    /// </summary>
    public static UIPathData HelpInfoUI = new UIPathData("Prefab/UI/HelpInfoUI", UIPathData.UIType.TYPE_MESSAGE, 82, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData HelpProtocolUI = new UIPathData("Prefab/UI/HelpProtocolUI", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// The path ZhandouliFrame shares no word with the field name CombatStrengthTipsUI, so this
    /// pairing is recorded only on this line.
    /// </summary>
    public static UIPathData CombatStrengthTipsUI = new UIPathData("Prefab/UI/ZhandouliFrame", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// Passes Card as the fourth argument, a string shared only with CardMainUI in the POP block.
    /// CardGetUI, also card-named, passes null and is TYPE_TIP.
    /// </summary>
    public static UIPathData CardTipsHead = new UIPathData("Prefab/UI/CardTips_Head", UIPathData.UIType.TYPE_MESSAGE, 0, "Card", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ChangeLineUI = new UIPathData("Prefab/UI/ChangeLineUI", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData BubbleTips = new UIPathData("Prefab/UI/BubbleTips", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// ItemBatchFunc passes 96 with Destory_Lua_GC and a null fourth argument. It is therefore not
    /// part of the Item tooltip run despite the name.
    /// </summary>
    public static UIPathData ItemBatchFunc = new UIPathData("Prefab/UI/ItemBatchFunc", UIPathData.UIType.TYPE_MESSAGE, 96, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// Sits among message entries before the BASE heading, but CutSceneSkip is TYPE_STORY with path
    /// StoryUI and fourth argument Mission. CutSceneSubtitle on the next line is TYPE_STORY as
    /// well.
    /// </summary>
    public static UIPathData CutSceneSkip = new UIPathData("Prefab/UI/StoryUI", UIPathData.UIType.TYPE_STORY, 0, "Mission", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData CutSceneSubtitle = new UIPathData("Prefab/UI/CutsceneSubtitle", UIPathData.UIType.TYPE_STORY, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData ItemAchiveApproachUI = new UIPathData("Prefab/UI/ItemAchiveApproachUI", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// Passes 3 and a false seventh argument, as SkillPlayerGuide on the next line does with 10.
    /// Both keep Destory_Lua_GC_UnloadUnusedAssets. DJNewPlayerGuidRoot, the third TYPE_MESSAGE
    /// entry with a false seventh argument, passes DontDestory.
    /// </summary>
    public static UIPathData NewPlayerMainUI = new UIPathData("NewPlayerMainUI", UIPathData.UIType.TYPE_MESSAGE, 3, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, false, false);
    /// <summary>
    /// The path SkillPlayerGuidRoot does not match the field name SkillPlayerGuide; the literal is
    /// passed exactly as written.
    /// </summary>
    public static UIPathData SkillPlayerGuide = new UIPathData("SkillPlayerGuidRoot", UIPathData.UIType.TYPE_MESSAGE, 10, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, false, false);
    /// <summary>
    /// The path TreasureMapUI differs from the field name. UITreasureMapPlus in the BASE block
    /// points at a different path, DetectUI, with TYPE_BASE and 107.
    /// </summary>
    public static UIPathData UITreasureMapTips = new UIPathData("Prefab/UI/TreasureMapUI", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// Arena_result is one of four entries passing Arena as the fourth argument, with ArenaUI and
    /// the two Arena tip entries in the MENU block. This one is TYPE_MESSAGE with Destory_Lua_GC.
    /// </summary>
    public static UIPathData ArenaResultTips = new UIPathData("Arena_result", UIPathData.UIType.TYPE_MESSAGE, 0, "Arena", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// The field says ReinforceActiveTraitUI and the path says ForgeExplainUI. This entry passes
    /// null as the fourth argument, while ForgeMenu, FarmUI, GemSpiritUI and RefineAddUI pass
    /// Forge.
    /// </summary>
    public static UIPathData ReinforceActiveTraitUI = new UIPathData("ForgeExplainUI", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData CountDownUI = new UIPathData("CountDownUI", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// AdjustGoalUI passes 63 with Destory_None; its bare path matches the field name.
    /// </summary>
    public static UIPathData AdjustGoalUI = new UIPathData("AdjustGoalUI", UIPathData.UIType.TYPE_MESSAGE, 63, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData GroupShoutUI = new UIPathData("GroupShoutUI", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// ServerReconnectsLabel is TYPE_MESSAGE with Destory_Lua_GC_UnloadUnusedAssets. BlackScreen
    /// and EditTongFlagMessageBox just below use Destory_None.
    /// </summary>
    public static UIPathData ServerReconnectsLabel = new UIPathData("ServerReconnectsLabel", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData BlackScreen = new UIPathData("Prefab/UI/BlackScreen", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// Although Tong-named, this entry passes null rather than Tong as the fourth argument. It also
    /// keeps Destory_None where the Tong preview entries use Destory_Lua_GC_UnloadUnusedAssets.
    /// </summary>
    public static UIPathData EditTongFlagMessageBox = new UIPathData("Prefab/UI/EditTongFlagMessageBox", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// UpdateNotice is TYPE_MENUPOP with Destory_Lua_GC in the midst of TYPE_MESSAGE entries.
    /// </summary>
    public static UIPathData UpdateNotice = new UIPathData("Prefab/UI/UpdateNotice", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData HelpToolTipUI = new UIPathData("HelpToolTipUI", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData MessageItemIconUI = new UIPathData("Prefab/UI/MessageItemIconUI", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// TongSkillTipUI points at the bare path SkillTipUI with a null fourth argument. The separate
    /// TongSkill entry in the POP block is TYPE_POP with 16.
    /// </summary>
    public static UIPathData TongSkillTipUI = new UIPathData("SkillTipUI", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData SkillExplainUI = new UIPathData("SkillExplain", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData MissionExplain = new UIPathData("Prefab/UI/MissionExplain", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData SignMessageBoxRoot = new UIPathData("Prefab/UI/SignMessageBoxRoot", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData FindItemMessage = new UIPathData("Prefab/UI/FindItemMessage", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// PlayerSelector points at the path PlayerSelect, which differs from the field name.
    /// </summary>
    public static UIPathData PlayerSelector = new UIPathData("Prefab/UI/PlayerSelect", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// DuelInfo passes 81 and the fourth argument Duel. It shares Duel with DuelScnUI (TYPE_BASE)
    /// and DuelInfo_GroupVs (TYPE_POP, 195), so one argument links entries of three different
    /// categories.
    /// </summary>
    public static UIPathData DuelInfo = new UIPathData("DuelInfo", UIPathData.UIType.TYPE_MESSAGE, 81, "Duel", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The MarriedUI entries in this message run all use Destory_Lua_GC and nonzero integers: 125
    /// here, 143 for WeddingVow, 140 to 142 for the three MarriedBaitang steps and 126 for
    /// MarriedSucceed.
    /// </summary>
    public static UIPathData MarriedTQUI = new UIPathData("MarriedTQUI", UIPathData.UIType.TYPE_MESSAGE, 125, "MarriedUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData WeddingVow = new UIPathData("WeddingVow", UIPathData.UIType.TYPE_MESSAGE, 143, "MarriedUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// ServerMessage passes 127 with Destory_Lua_GC_UnloadUnusedAssets. TokenLoadingMessage on the
    /// next line keeps 0 with the same other settings.
    /// </summary>
    public static UIPathData ServerMessage = new UIPathData("ServerMessage", UIPathData.UIType.TYPE_MESSAGE, 127, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TokenLoadingMessage = new UIPathData("TokenLoadingMessage", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// MarriedBaitang_1 to _3 differ only in the trailing digit of field and path and in the
    /// integer, which rises 140, 141, 142 with the digit. A fourth step would need its own field
    /// and its own integer.
    /// </summary>
    public static UIPathData MarriedBaitang_1 = new UIPathData("MarriedBaitang_1", UIPathData.UIType.TYPE_MESSAGE, 140, "MarriedUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData MarriedBaitang_2 = new UIPathData("MarriedBaitang_2", UIPathData.UIType.TYPE_MESSAGE, 141, "MarriedUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData MarriedBaitang_3 = new UIPathData("MarriedBaitang_3", UIPathData.UIType.TYPE_MESSAGE, 142, "MarriedUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData MarriedSucceed = new UIPathData("MarriedSucceed", UIPathData.UIType.TYPE_MESSAGE, 126, "MarriedUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// The field is FlowerSendEffectUI while the path is SonghuaEffects; it passes 147 and
    /// Destory_Lua_GC. SendFlowerUI and PersonalSpaceSendFlowerUI are separate TYPE_MENUPOP entries
    /// with Friend as the fourth argument.
    /// </summary>
    public static UIPathData FlowerSendEffectUI = new UIPathData("SonghuaEffects", UIPathData.UIType.TYPE_MESSAGE, 147, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// Passes 186 with a null fourth argument. QixiXuanYan in the POP block passes 185 and a
    /// Qixi-named fourth argument, so the effect and the window are configured separately.
    /// </summary>
    public static UIPathData QixiXuanYanEffect = new UIPathData("QiXixuanyanEffect", UIPathData.UIType.TYPE_MESSAGE, 186, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    //BASE
    public static UIPathData SkillBarRoot = new UIPathData("Prefab/UI/SkillBarRoot", UIPathData.UIType.TYPE_BASE, 0, "MainBaseUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// NewBieSkillBarRoot differs from SkillBarRoot above in three arguments: a null fourth
    /// argument, Destory_Lua_GC and a true eighth argument. It is the only entry with a true eighth
    /// argument that passes Destory_Lua_GC.
    /// </summary>
    public static UIPathData NewBieSkillBarRoot = new UIPathData("Prefab/UI/NewBieSkillBarRoot", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, true);
    public static UIPathData JoyStickRoot = new UIPathData("Prefab/UI/JoyStickRoot", UIPathData.UIType.TYPE_BASE, 0, "MainBaseUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ExpRoot = new UIPathData("Prefab/UI/ExpRoot", UIPathData.UIType.TYPE_BASE, 0, "MainBaseUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData PlayerFrameRoot = new UIPathData("Prefab/UI/PlayerFrameRoot", UIPathData.UIType.TYPE_BASE, 0, "MainBaseUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData GroupInMain = new UIPathData("Prefab/UI/GroupInMain", UIPathData.UIType.TYPE_BASE, 0, "MainBaseUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The path sits directly under Prefab, not Prefab/UI like its neighbours. The fourth argument
    /// is null, although the nearby frame entries pass MainBaseUI.
    /// </summary>
    public static UIPathData HeadInfoRoot = new UIPathData("Prefab/HeadInfoRoot", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData DJMenuBar = new UIPathData("Prefab/UI/DJMenuBar", UIPathData.UIType.TYPE_BASE, 0, "MainBaseUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The field is FunctionButtonRoot and the path FunctionRoot; the path literal is what is
    /// passed.
    /// </summary>
    public static UIPathData FunctionButtonRoot = new UIPathData("Prefab/UI/FunctionRoot", UIPathData.UIType.TYPE_BASE, 0, "MainBaseUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The path liuyunwanbian does not repeat the field name DaBiShaRoot. The entry uses
    /// Destory_None and a null fourth argument, unlike the MainBaseUI entries around it.
    /// </summary>
    public static UIPathData DaBiShaRoot = new UIPathData("Prefab/UI/liuyunwanbian", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData MiniMap = new UIPathData("Prefab/UI/MiniMap", UIPathData.UIType.TYPE_BASE, 0, "MainBaseUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ReplayKit = new UIPathData("Prefab/UI/ReplayKit", UIPathData.UIType.TYPE_BASE, 0, "MainBaseUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ChatMainUI = new UIPathData("Prefab/UI/ChatMainUI", UIPathData.UIType.TYPE_BASE, 0, "MainBaseUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// CastBar and TargetFrameRoot pass null and Destory_Lua_GC, as NewBieSkillBarRoot does, but
    /// keep a false eighth argument.
    /// </summary>
    public static UIPathData CastBar = new UIPathData("Prefab/UI/CastBar", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData TargetFrameRoot = new UIPathData("Prefab/UI/TargetFrameRoot", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// MultiBloodBar is the only TYPE_BASE entry with a false seventh argument, and it pairs that
    /// with DontDestory and the fourth argument Siege. Siege is also passed by WuWeiUi and by many
    /// POP entries further down.
    /// </summary>
    public static UIPathData MultiBloodBar = new UIPathData("Prefab/UI/MultiBloodBar", UIPathData.UIType.TYPE_BASE, 0, "Siege", false, UIPathData.DestoryAndGCType.DontDestory, false, false);
    /// <summary>
    /// SceneNotice passes DontDestory like MultiBloodBar but keeps the seventh argument true and a
    /// null fourth argument.
    /// </summary>
    public static UIPathData SceneNotice = new UIPathData("Prefab/UI/SceneNotice", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.DontDestory, true, false);
    /// <summary>
    /// Passes the fourth argument PlayerFrameNotice, equal to the last segment of its own path.
    /// AchievementCompleteNotice on the next line passes the same string but Destory_Lua_GC in
    /// place of Destory_None.
    /// </summary>
    public static UIPathData PlayerFrameNotice = new UIPathData("Prefab/UI/PlayerFrameNotice", UIPathData.UIType.TYPE_BASE, 0, "PlayerFrameNotice", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData AchievementCompleteNotice = new UIPathData("Prefab/UI/AchievementCompleteNotice", UIPathData.UIType.TYPE_BASE, 0, "PlayerFrameNotice", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData MiniReqMainUI = new UIPathData("Prefab/UI/MiniReqMainUI", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The path ChatWindow differs from the field name ChatInfoRoot.
    /// </summary>
    public static UIPathData ChatInfoRoot = new UIPathData("Prefab/UI/ChatWindow", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// ChatAtPanel uses Destory_None while ChatAtItem on the next line uses
    /// Destory_Lua_GC_UnloadUnusedAssets. Both have a null fourth argument and the same flags, so
    /// the destroy setting is the only non-path difference.
    /// </summary>
    public static UIPathData ChatAtPanel = new UIPathData("Prefab/UI/ChatAtPanel", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData ChatAtItem = new UIPathData("Prefab/UI/ChatAtItem", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// Every entry in the table with a true eighth argument is TYPE_BASE, eighteen in all, and all
    /// but NewBieSkillBarRoot and UIAtlasSet pass Destory_None. From here to
    /// AcrossServerBattleMatchUI most entries take that true flag. TongWarHUD also passes 6.
    /// </summary>
    public static UIPathData TongWarHUD = new UIPathData("Prefab/UI/TongWarHUD", UIPathData.UIType.TYPE_BASE, 6, null, false, UIPathData.DestoryAndGCType.Destory_None, true, true);
    /// <summary>
    /// The path Dazuo does not repeat the field name MeditationUI.
    /// </summary>
    public static UIPathData MeditationUI = new UIPathData("Prefab/UI/Dazuo", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, true);
    /// <summary>
    /// DuelScnUI shares the fourth argument Duel with DuelInfo and DuelInfo_GroupVs, but is the
    /// only one of the three with a true eighth argument.
    /// </summary>
    public static UIPathData DuelScnUI = new UIPathData("Prefab/UI/DuelScnUI", UIPathData.UIType.TYPE_BASE, 0, "Duel", false, UIPathData.DestoryAndGCType.Destory_None, true, true);
    /// <summary>
    /// The path UpLevel does not repeat the field name GetherSpiritUI.
    /// </summary>
    public static UIPathData GetherSpiritUI = new UIPathData("Prefab/UI/UpLevel", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, true);
    public static UIPathData MiningHUD = new UIPathData("Prefab/UI/MiningHUD", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, true);
    /// <summary>
    /// FogTreasureUI passes Rouletter as the fourth argument, shared with RouletteUI and
    /// FogTreasureAnswer in the POP block. The three span TYPE_BASE and TYPE_POP and two destroy
    /// settings.
    /// </summary>
    public static UIPathData FogTreasureUI = new UIPathData("Prefab/UI/FogTreasureUI", UIPathData.UIType.TYPE_BASE, 0, "Rouletter", false, UIPathData.DestoryAndGCType.Destory_None, true, true);
    /// <summary>
    /// UIAtlasSet is the only entry with a true eighth argument that passes
    /// Destory_Lua_GC_UnloadUnusedAssets.
    /// </summary>
    public static UIPathData UIAtlasSet = new UIPathData("UIAtlasSet", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, true);
    /// <summary>
    /// The field UITopTongRank points at TopTongRankUI and keeps a false eighth argument, unlike
    /// most base entries around it.
    /// </summary>
    public static UIPathData UITopTongRank = new UIPathData("Prefab/UI/TopTongRankUI", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TongMatchWarHUD = new UIPathData("TongMatchWarHUD", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, true);
    /// <summary>
    /// The field ClickUILogic points at the bare path ClickUI. ClickMenu in the MENU block is a
    /// separate TYPE_MENUPOP entry.
    /// </summary>
    public static UIPathData ClickUILogic = new UIPathData("ClickUI", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, true);
    public static UIPathData WuWeiUi = new UIPathData("Prefab/UI/WuWeiUi", UIPathData.UIType.TYPE_BASE, 22, "Siege", false, UIPathData.DestoryAndGCType.Destory_None, true, true);
    /// <summary>
    /// Passes 107 and keeps a false eighth argument with Destory_Lua_GC, unlike most neighbouring
    /// TYPE_BASE entries.
    /// </summary>
    public static UIPathData UITreasureMapPlus = new UIPathData("Prefab/UI/DetectUI", UIPathData.UIType.TYPE_BASE, 107, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// TongBattleHUD passes 129 and TongBattle as the fourth argument. That string is also passed
    /// by TongBattlegroundUI, TongBattlegroundMatchingUI and TongBattleMapInfo.
    /// </summary>
    public static UIPathData TongBattleHUD = new UIPathData("Prefab/UI/TongBattleHUD", UIPathData.UIType.TYPE_BASE, 129, "TongBattle", false, UIPathData.DestoryAndGCType.Destory_None, true, true);
    public static UIPathData FastUseItemUI = new UIPathData("Prefab/UI/FastUseItemUI", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, true);
    public static UIPathData ItemEventUI = new UIPathData("Prefab/UI/ItemEventUI", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, true);
    /// <summary>
    /// FactionBattleHUD shares the fourth argument FactionBattle with the FactionBattle and
    /// SeasonInfo entries in the POP block, which pass 131 and 132.
    /// </summary>
    public static UIPathData FactionBattleHUD = new UIPathData("Prefab/UI/FactionBattleHUD", UIPathData.UIType.TYPE_BASE, 0, "FactionBattle", false, UIPathData.DestoryAndGCType.Destory_None, true, true);
    /// <summary>
    /// YouJieUseItemUI is TYPE_BASE but keeps a false eighth argument and
    /// Destory_Lua_GC_UnloadUnusedAssets, unlike its neighbours. It passes 134 and MarriedUI, which
    /// links it to YouJieItemBuy in the MENU block.
    /// </summary>
    public static UIPathData YouJieUseItemUI = new UIPathData("YouJieUseItemUI", UIPathData.UIType.TYPE_BASE, 134, "MarriedUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The fourth argument AcrossServe is shared by the cross-server rank, clearing and JiuZhou
    /// entries and by JiuZhouResultLevelUI. The path AcrossServerMatching differs from the field
    /// name.
    /// </summary>
    public static UIPathData AcrossServerBattleMatchUI = new UIPathData("AcrossServerMatching", UIPathData.UIType.TYPE_BASE, 0, "AcrossServe", false, UIPathData.DestoryAndGCType.Destory_None, true, true);
    //POP
    public static UIPathData RoleChoose = new UIPathData("Prefab/UI/RoleChoosenew", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// The path ServerChooseController differs from the field name. ServerChooseListUI in the MENU
    /// block points at a different path, ServerChoice.
    /// </summary>
    public static UIPathData ServerChoose = new UIPathData("Prefab/UI/ServerChooseController", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// WorldMapWindow and SceneMapRoot are the only two entries passing Map as the fourth argument,
    /// with 65 and 64. WorldMapMessageWindow near the top passes null.
    /// </summary>
    public static UIPathData WorldMapWindow = new UIPathData("WorldMapWindow", UIPathData.UIType.TYPE_POP, 65, "Map", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SceneMapRoot = new UIPathData("SceneMapRoot", UIPathData.UIType.TYPE_POP, 64, "Map", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// Sits under the POP heading but is TYPE_STORY, and it is the only TYPE_STORY entry passing
    /// DontDestory; it also passes 130. It shares the fourth argument Mission with CutSceneSkip,
    /// OptionDialogRoot, AccountMissionUI and StoryDialogRoot.
    /// </summary>
    public static UIPathData MissionInfoController = new UIPathData("Prefab/UI/MissionInfoRoot", UIPathData.UIType.TYPE_STORY, 130, "Mission", false, UIPathData.DestoryAndGCType.DontDestory, true, false);
    /// <summary>
    /// OptionDialogRoot is TYPE_POP with 7 and Destory_None, yet shares Mission with the story
    /// entries, so Mission spans POP and STORY categories.
    /// </summary>
    public static UIPathData OptionDialogRoot = new UIPathData("Prefab/UI/OptionDialogRoot", UIPathData.UIType.TYPE_POP, 7, "Mission", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData RoleCreate = new UIPathData("Prefab/UI/RoleCreate", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData RoleSkillPreview = new UIPathData("Prefab/UI/RoleSkillPreview", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The field name, the path and the fourth argument are all the string Group, but they are
    /// separate. Changing the path leaves the fourth argument, which FastTeamUI also passes,
    /// untouched.
    /// </summary>
    public static UIPathData Group = new UIPathData("Group", UIPathData.UIType.TYPE_POP, 55, "Group", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The path TongMainUEUI differs from the field name UETongMian; it passes 9 and Tong.
    /// </summary>
    public static UIPathData UETongMian = new UIPathData("Prefab/UI/TongMainUEUI", UIPathData.UIType.TYPE_POP, 9, "Tong", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData RelationNamePopWindow = new UIPathData("Prefab/UI/RelationNamePopWindow", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData MailMenu = new UIPathData("Prefab/UI/Mail", UIPathData.UIType.TYPE_POP, 34, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// Passes 1, the smallest nonzero integer in the table.
    /// </summary>
    public static UIPathData Archievement = new UIPathData("Prefab/UI/Achievement", UIPathData.UIType.TYPE_POP, 1, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData BackPackMenu = new UIPathData("Prefab/UI/BackPackUI", UIPathData.UIType.TYPE_POP, 29, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData MissionList = new UIPathData("Prefab/UI/MissionList", UIPathData.UIType.TYPE_POP, 56, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData RevivalMenu = new UIPathData("Prefab/UI/Revival", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// RewardUIRoot points at the bare path RewardUI with 35. Its fourth argument, Reward, is
    /// passed by no other entry.
    /// </summary>
    public static UIPathData RewardUIRoot = new UIPathData("RewardUI", UIPathData.UIType.TYPE_POP, 35, "Reward", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData PkTestUI = new UIPathData("PkTestUI", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// SystemSetting passes 36 and Destory_Lua_GC, where most POP entries around it use
    /// Destory_Lua_GC_UnloadUnusedAssets.
    /// </summary>
    public static UIPathData SystemSetting = new UIPathData("SystemSetting", UIPathData.UIType.TYPE_POP, 36, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// The field SkillLearnUIRoot points at the bare path SkillUpdate with 17.
    /// </summary>
    public static UIPathData SkillLearnUIRoot = new UIPathData("SkillUpdate", UIPathData.UIType.TYPE_POP, 17, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData MountUI = new UIPathData("Prefab/UI/MountUI", UIPathData.UIType.TYPE_POP, 11, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// ForgeMenu passes Forge as the fourth argument. So do FarmUI (path FarmingUI), GemSpiritUI
    /// (path QiLingUI) and RefineAddUI, so this argument groups entries whose names share nothing.
    /// </summary>
    public static UIPathData ForgeMenu = new UIPathData("ForgeUI", UIPathData.UIType.TYPE_POP, 12, "Forge", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData CardMainUI = new UIPathData("Prefab/UI/CardMainUI", UIPathData.UIType.TYPE_POP, 0, "Card", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The path nests one folder deeper, under Prefab/UI/RankingList/. The fourth argument
    /// RankingList is passed by this entry alone.
    /// </summary>
    public static UIPathData RankingList = new UIPathData("Prefab/UI/RankingList/RankingListUI", UIPathData.UIType.TYPE_POP, 37, "RankingList", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// Placed under the POP heading but TYPE_TIP. It is the only entry anywhere in the table
    /// passing Destory_UnloadUnusedAssets.
    /// </summary>
    public static UIPathData SkillUnlockUIRoot = new UIPathData("UnlockUI", UIPathData.UIType.TYPE_TIP, 0, null, false, UIPathData.DestoryAndGCType.Destory_UnloadUnusedAssets, true, false);
    /// <summary>
    /// CardGetUI and EquipGetUI below are TYPE_TIP too, with Destory_Lua_GC_UnloadUnusedAssets and
    /// Destory_None. TYPE_TIP occurs five times: four in this POP block, plus ChatSetup under the
    /// TIP heading.
    /// </summary>
    public static UIPathData CardGetUI = new UIPathData("Prefab/UI/CardGetUI", UIPathData.UIType.TYPE_TIP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// CombineUI passes 21 and the fourth argument Combine, shared with QuickCombineUI and
    /// QuickCombineTargetUI.
    /// </summary>
    public static UIPathData CombineUI = new UIPathData("CombineUI", UIPathData.UIType.TYPE_POP, 21, "Combine", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData EquipGetUI = new UIPathData("Prefab/UI/EquipGetUI", UIPathData.UIType.TYPE_TIP, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// The path ActivityBonus differs from the field name. The fourth argument Activity is shared
    /// with ExamineUI, ActivityReward and RoundReward.
    /// </summary>
    public static UIPathData ActivityBounsUI = new UIPathData("Prefab/UI/ActivityBonus", UIPathData.UIType.TYPE_POP, 18, "Activity", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The path MissionCountUI differs from the field name; the Mission argument ties it to the
    /// story dialog entries. MusicMissionUI on the next line passes null with 47.
    /// </summary>
    public static UIPathData AccountMissionUI = new UIPathData("MissionCountUI", UIPathData.UIType.TYPE_POP, 0, "Mission", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData MusicMissionUI = new UIPathData("Mission_Music", UIPathData.UIType.TYPE_POP, 47, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData TongBuildingLevelUp = new UIPathData("Prefab/UI/Tong_TongBuildingLevelUp", UIPathData.UIType.TYPE_POP, 5, "Tong", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ArenaUI = new UIPathData("ArenaUI", UIPathData.UIType.TYPE_POP, 20, "Arena", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// Tong_CreateTong, Tong_TongList, Tong_ShangJiao and Tong_TongList_HasTong all pass Tong with
    /// Destory_None and carry 13, 14, 100 and 101. Tong_ShangJiao is TYPE_MENUPOP although it sits
    /// among TYPE_POP entries.
    /// </summary>
    public static UIPathData Tong_CreateTong = new UIPathData("Prefab/UI/Tong_CreateTong", UIPathData.UIType.TYPE_POP, 13, "Tong", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData Tong_TongList = new UIPathData("Prefab/UI/Tong_TongList", UIPathData.UIType.TYPE_POP, 14, "Tong", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData Tong_ShangJiao = new UIPathData("Prefab/UI/Tong_ShangJiao", UIPathData.UIType.TYPE_MENUPOP, 100, "Tong", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData Tong_TongList_HasTong = new UIPathData("Prefab/UI/Tong_TongList_HasTong", UIPathData.UIType.TYPE_POP, 101, "Tong", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// Tong_TongWarList uses a bare path, while the Tong_ entries just above use Prefab/UI/. It
    /// passes 19 with Destory_Lua_GC_UnloadUnusedAssets.
    /// </summary>
    public static UIPathData Tong_TongWarList = new UIPathData("Tong_TongWarList", UIPathData.UIType.TYPE_POP, 19, "Tong", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData FarmUI = new UIPathData("FarmingUI", UIPathData.UIType.TYPE_POP, 4, "Forge", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The path ActivityUIRoot shares nothing with the field name Tong_TongWarInfo. The fourth
    /// argument TongWarResult links it to TongWarVoiceRoot in the message run.
    /// </summary>
    public static UIPathData Tong_TongWarInfo = new UIPathData("Prefab/UI/ActivityUIRoot", UIPathData.UIType.TYPE_POP, 80, "TongWarResult", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// TongSkill passes 16 and a null fourth argument rather than Tong.
    /// </summary>
    public static UIPathData TongSkill = new UIPathData("TongSkill", UIPathData.UIType.TYPE_POP, 16, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// RoleUI passes 15 and the fourth argument Role. Role is shared with OtherPlayerMenu and the
    /// four Fashion entries in the MENU block.
    /// </summary>
    public static UIPathData RoleUI = new UIPathData("RoleUI", UIPathData.UIType.TYPE_POP, 15, "Role", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// Chapter is TYPE_MESSAGE under the POP heading. Its bare path Chapter is distinct from
    /// WuWeiChapter's.
    /// </summary>
    public static UIPathData Chapter = new UIPathData("Chapter", UIPathData.UIType.TYPE_MESSAGE, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The path TongEventBoss differs from the field name. The fourth argument Siege groups it with
    /// the siege, solo arena and tower entries rather than with Tong.
    /// </summary>
    public static UIPathData TongBoss = new UIPathData("Prefab/UI/TongEventBoss", UIPathData.UIType.TYPE_POP, 68, "Siege", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ActivityWeek = new UIPathData("Prefab/UI/Activity_Week", UIPathData.UIType.TYPE_POP, 75, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData MiningUI = new UIPathData("Prefab/UI/MiningUI", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData MiningRank = new UIPathData("Prefab/UI/MiningRank", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData SevenDayUI = new UIPathData("Prefab/UI/SevenDayUI", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData EscortUI = new UIPathData("EscortUI", UIPathData.UIType.TYPE_POP, 28, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The field PELRERAMeetingMainUI points at the path GroupSportsUI with 72.
    /// GroupSportsMatchingUI and GroupSportsClearUI share its Siege argument and destroy setting
    /// but pass 0.
    /// </summary>
    public static UIPathData PELRERAMeetingMainUI = new UIPathData("Prefab/UI/GroupSportsUI", UIPathData.UIType.TYPE_POP, 72, "Siege", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData GroupSportsMatchingUI = new UIPathData("Prefab/UI/GroupSportsMatchingUI", UIPathData.UIType.TYPE_POP, 0, "Siege", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData GroupSportsClearUI = new UIPathData("Prefab/UI/GroupSportsClearUI", UIPathData.UIType.TYPE_POP, 0, "Siege", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// ItemMessageBoxRoot passes 94 with Destory_None and a null fourth argument, so it is not part
    /// of the Item tooltip group.
    /// </summary>
    public static UIPathData ItemMessageBoxRoot = new UIPathData("Prefab/UI/ItemMessageBoxRoot", UIPathData.UIType.TYPE_POP, 94, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// AutofightUI and LianyaoTowerUI pass 69 and 71 with Siege. FastTeamUI between them passes 73
    /// with Group.
    /// </summary>
    public static UIPathData AutofightUI = new UIPathData("Prefab/UI/AutofightUI", UIPathData.UIType.TYPE_POP, 69, "Siege", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData FastTeamUI = new UIPathData("FastTeamUI", UIPathData.UIType.TYPE_POP, 73, "Group", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData LianyaoTowerUI = new UIPathData("LianyaoTowerUI", UIPathData.UIType.TYPE_POP, 71, "Siege", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The field FriendWindow points at the bare path Friend and passes Friend as the fourth
    /// argument too. That string is shared by OtherSpaceMainUI, SendFlowerUI and the PersonalSpace
    /// entries in the MENU block.
    /// </summary>
    public static UIPathData FriendWindow = new UIPathData("Friend", UIPathData.UIType.TYPE_POP, 51, "Friend", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ExamineUI = new UIPathData("ExamineUI", UIPathData.UIType.TYPE_POP, 70, "Activity", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData FunctionOpenInfo = new UIPathData("Prefab/UI/FunctionOpenInfo", UIPathData.UIType.TYPE_POP, 93, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// SwornlistUI, SwornUI and SwornSort pass 45, 42 and 46 with Sworn, and SwornTitleUI in the
    /// MENU block joins them. SwornlistUI alone uses Destory_Lua_GC_UnloadUnusedAssets; the others
    /// use Destory_None.
    /// </summary>
    public static UIPathData SwornlistUI = new UIPathData("SwornlistUI", UIPathData.UIType.TYPE_POP, 45, "Sworn", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SwornUI = new UIPathData("SwornUI", UIPathData.UIType.TYPE_POP, 42, "Sworn", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData SwornSort = new UIPathData("SwornSort", UIPathData.UIType.TYPE_POP, 46, "Sworn", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// PlayerReturnActivity passes 171 and shares PlayerReturnUI as the fourth argument with
    /// ActiveLogin, CumulativeLogin and PlayerReturnUI. ReturnGiftBagUI and PowerUpUI further down
    /// share it too but use Destory_Lua_GC_UnloadUnusedAssets instead of Destory_None.
    /// </summary>
    public static UIPathData PlayerReturnActivity = new UIPathData("PlayerReturnActivity", UIPathData.UIType.TYPE_POP, 171, "PlayerReturnUI", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData ActiveLogin = new UIPathData("ActiveLogin", UIPathData.UIType.TYPE_POP, 0, "PlayerReturnUI", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData CumulativeLogin = new UIPathData("CumulativeLogin", UIPathData.UIType.TYPE_POP, 0, "PlayerReturnUI", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData PlayerReturnUI = new UIPathData("PlayerReturnUI", UIPathData.UIType.TYPE_POP, 0, "PlayerReturnUI", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// The BaoDao entries mirror the player-return set. Their paths prefix BaoDao to
    /// PlayerReturnActivity, CumulativeLogin, ActiveLogin, ReturnGiftBagUI and PowerUpUI, they
    /// share BaoDaoWeiLao, and all use Destory_None. BaoDaoActivity alone passes a nonzero integer,
    /// 194.
    /// </summary>
    public static UIPathData BaoDaoActivity = new UIPathData("BaoDaoPlayerReturnActivity", UIPathData.UIType.TYPE_POP, 194, "BaoDaoWeiLao", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// BaoDaoLogin points at BaoDaoCumulativeLogin and BaoDaoActive on the next line at
    /// BaoDaoActiveLogin. The field names alone do not say which login screen each holds; read the
    /// path.
    /// </summary>
    public static UIPathData BaoDaoLogin = new UIPathData("BaoDaoCumulativeLogin", UIPathData.UIType.TYPE_POP, 0, "BaoDaoWeiLao", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData BaoDaoActive = new UIPathData("BaoDaoActiveLogin", UIPathData.UIType.TYPE_POP, 0, "BaoDaoWeiLao", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData BaoDaoReturn = new UIPathData("BaoDaoReturnGiftBagUI", UIPathData.UIType.TYPE_POP, 0, "BaoDaoWeiLao", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData BaoDaoPower = new UIPathData("BaoDaoPowerUpUI", UIPathData.UIType.TYPE_POP, 0, "BaoDaoWeiLao", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// The field LimitTimeExchangeUI points at the path RedeemActivity with YunYingActivity.
    /// RedeemCodeUI further down is a separate entry.
    /// </summary>
    public static UIPathData LimitTimeExchangeUI = new UIPathData("RedeemActivity", UIPathData.UIType.TYPE_POP, 0, "YunYingActivity", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData DrawBoxUI = new UIPathData("Prefab/UI/DrawBoxUI", UIPathData.UIType.TYPE_POP, 83, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// RouletteUI passes 84 with Rouletter. DrawBoxUI above passes 83 with a null fourth argument
    /// and Destory_None.
    /// </summary>
    public static UIPathData RouletteUI = new UIPathData("Prefab/UI/RouletteUI", UIPathData.UIType.TYPE_POP, 84, "Rouletter", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData FogTreasureAnswer = new UIPathData("Prefab/UI/FogTreasureAnswer", UIPathData.UIType.TYPE_POP, 0, "Rouletter", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData DiceGamblerResult = new UIPathData("Prefab/UI/DiceGamblerResult", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// The only TYPE_POP entry passing DontDestory. It also passes 109, and its path
    /// ClassAthleticsNewUI differs from the field name.
    /// </summary>
    public static UIPathData GroupBattleUI = new UIPathData("ClassAthleticsNewUI", UIPathData.UIType.TYPE_POP, 109, null, false, UIPathData.DestoryAndGCType.DontDestory, true, false);
    public static UIPathData TongAuctionUI = new UIPathData("TongAuctionUI", UIPathData.UIType.TYPE_POP, 31, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData GoldTree = new UIPathData("Prefab/UI/GoldTree", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The nine Teach entries share TeachUI and Destory_Lua_GC_UnloadUnusedAssets but mix
    /// categories. Question, Title, Evaluate, AgainShout and Reward are TYPE_MENUPOP; List,
    /// GiftBag, Coerce and Genealogy are TYPE_POP.
    /// </summary>
    public static UIPathData TeachQuestionUI = new UIPathData("TeachQuestionUI", UIPathData.UIType.TYPE_MENUPOP, 0, "TeachUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TeachListUI = new UIPathData("TeachListUI", UIPathData.UIType.TYPE_POP, 0, "TeachUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TeachTitleUI = new UIPathData("TeachTitleUI", UIPathData.UIType.TYPE_MENUPOP, 0, "TeachUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TeachGiftBagUI = new UIPathData("TeachGiftBagUI", UIPathData.UIType.TYPE_POP, 0, "TeachUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TeachEvaluateUI = new UIPathData("TeachEvaluateUI", UIPathData.UIType.TYPE_MENUPOP, 0, "TeachUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TeachAgainShoutUI = new UIPathData("TeachAgainShoutUI", UIPathData.UIType.TYPE_MENUPOP, 0, "TeachUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TeachCoerceUI = new UIPathData("TeachCoerceUI", UIPathData.UIType.TYPE_POP, 0, "TeachUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TeachRewardUI = new UIPathData("TeachRewardUI", UIPathData.UIType.TYPE_MENUPOP, 0, "TeachUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TeachGenealogyUI = new UIPathData("TeachGenealogyUI", UIPathData.UIType.TYPE_POP, 0, "TeachUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// InfiniteLevels passes 74 with Destory_Lua_GC_UnloadUnusedAssets, while InfiniteMessageUI on
    /// the next line keeps 0 and Destory_None.
    /// </summary>
    public static UIPathData InfiniteLevels = new UIPathData("InfiniteLevels", UIPathData.UIType.TYPE_POP, 74, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData InfiniteMessageUI = new UIPathData("InfiniteMessageUI", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// CommonCutBG is TYPE_MENUPOP with Destory_None among POP entries.
    /// </summary>
    public static UIPathData CommonCutBG = new UIPathData("CommonCutBG", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);

    /// <summary>
    /// The four Siege entries here pass 32, 61, 59 and 60. SiegeSignMessageUI alone of them uses
    /// Destory_Lua_GC.
    /// </summary>
    public static UIPathData SiegeSignMessageUI = new UIPathData("SiegeSignMessageUI", UIPathData.UIType.TYPE_POP, 32, "Siege", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData SiegeSignUI = new UIPathData("SiegeSignUI", UIPathData.UIType.TYPE_POP, 61, "Siege", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SiegeUI = new UIPathData("SiegeUI", UIPathData.UIType.TYPE_POP, 59, "Siege", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SiegeClearingUI = new UIPathData("SiegeClearingUI", UIPathData.UIType.TYPE_POP, 60, "Siege", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The path sits under Prefab/Main, not Prefab/UI. The fourth argument is the lowercase string
    /// shop, repeated exactly on VIPUI and the five Auction entries.
    /// </summary>
    public static UIPathData RewardShop = new UIPathData("Prefab/Main/RewardShop", UIPathData.UIType.TYPE_POP, 38, "shop", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The field TongTopTongJoinList points at the bare path TongNO1 with 85 and Destory_Lua_GC.
    /// </summary>
    public static UIPathData TongTopTongJoinList = new UIPathData("TongNO1", UIPathData.UIType.TYPE_POP, 85, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// TongBattlegroundUI and TongBattlegroundMatchingUI pass 66 and 67 with TongBattle.
    /// </summary>
    public static UIPathData TongBattlegroundUI = new UIPathData("TongBattlegroundUI", UIPathData.UIType.TYPE_POP, 66, "TongBattle", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TongBattlegroundMatchingUI = new UIPathData("TongBattlegroundMatchingUI", UIPathData.UIType.TYPE_POP, 67, "TongBattle", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// VIPUI points at the path VIPLevel and passes 39 with shop.
    /// </summary>
    public static UIPathData VIPUI = new UIPathData("VIPLevel", UIPathData.UIType.TYPE_POP, 39, "shop", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// GreenWeaponUI passes 49 with GreenWeapon. GreenWeaponUnlock points at GreenWeaponStory with
    /// 136, GreenWeaponPreview passes 135, and GreenWeaponEXPUI in the MENU block shares the same
    /// fourth argument.
    /// </summary>
    public static UIPathData GreenWeaponUI = new UIPathData("GreenWeapon", UIPathData.UIType.TYPE_POP, 49, "GreenWeapon", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData OtherPlayerMenu = new UIPathData("OtherPlayerMenu", UIPathData.UIType.TYPE_POP, 79, "Role", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData GreenWeaponUnlock = new UIPathData("GreenWeaponStory", UIPathData.UIType.TYPE_POP, 136, "GreenWeapon", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData GreenWeaponPreview = new UIPathData("GreenWeaponPreview", UIPathData.UIType.TYPE_POP, 135, "GreenWeapon", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// Partner paths carry a Partner/ folder without the Prefab/UI/ prefix. This third path form is
    /// also used by PartnerInfo, PartnerRename, FriendCircleShareUI and JiuZhouResultLevelUI.
    /// </summary>
    public static UIPathData PartnerRoot = new UIPathData("Partner/PartnerRoot", UIPathData.UIType.TYPE_POP, 0, "Partner", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData PartnerGet = new UIPathData("Partner/PartnerGet", UIPathData.UIType.TYPE_POP, 0, "Partner", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// Tong_RedPacket and RedPacketCmdUI pass 43 and 44 with RedPacket. RedPacket_Operation in the
    /// MENU block shares that string, while RedPacket_CmdSend passes null.
    /// </summary>
    public static UIPathData Tong_RedPacket = new UIPathData("Prefab/UI/Tong_RedPacket", UIPathData.UIType.TYPE_POP, 43, "RedPacket", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData RedPacketCmdUI = new UIPathData("Prefab/UI/RedPacketCmdUI", UIPathData.UIType.TYPE_POP, 44, "RedPacket", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// ClearingUI is TYPE_TIP under the POP heading. RestartRoot near the end points at a different
    /// path, ClearingdefeatUI, with TYPE_DEATH.
    /// </summary>
    public static UIPathData ClearingUI = new UIPathData("Prefab/UI/ClearingUI", UIPathData.UIType.TYPE_TIP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// NineTripod_DJUI passes 50. NineTripodPreView two lines down keeps 0 with a bare path.
    /// </summary>
    public static UIPathData NineTripod_DJUI = new UIPathData("Prefab/UI/NineTripod_DJUI", UIPathData.UIType.TYPE_POP, 50, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The SmallGame_ entries are TYPE_POP with Destory_Lua_GC_UnloadUnusedAssets and bare paths
    /// equal to their field names.
    /// </summary>
    public static UIPathData SmallGame_TurnRound = new UIPathData("SmallGame_TurnRound", UIPathData.UIType.TYPE_POP, 0, "SmallGame", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData NineTripodPreView = new UIPathData("NineTripodPreView", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SmallGame_Diff = new UIPathData("SmallGame_Diff", UIPathData.UIType.TYPE_POP, 0, "SmallGame", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SmallGame_Bridge = new UIPathData("SmallGame_Bridge", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SmallGame_BridgeEasy = new UIPathData("SmallGame_BridgeEasy", UIPathData.UIType.TYPE_POP, 0, "SmallGame", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// Beauty points at BeautyUI with 76 and Beauty. BeautyPreview on the next line shares that
    /// string but is TYPE_MENUPOP.
    /// </summary>
    public static UIPathData Beauty = new UIPathData("BeautyUI", UIPathData.UIType.TYPE_POP, 76, "Beauty", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData BeautyPreview = new UIPathData("BeautyPreview", UIPathData.UIType.TYPE_MENUPOP, 0, "Beauty", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// CustomerServicesUI points at CustomerServices and is TYPE_MENUPOP among POP entries.
    /// </summary>
    public static UIPathData CustomerServicesUI = new UIPathData("CustomerServices", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// FirstchargeUI passes 112. The charge and cost entries from DailyCharge through LevelFund
    /// keep 0, null and Destory_Lua_GC_UnloadUnusedAssets, with paths equal to their field names.
    /// </summary>
    public static UIPathData FirstchargeUI = new UIPathData("FirstchargeUI", UIPathData.UIType.TYPE_POP, 112, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData DailyCharge = new UIPathData("DailyCharge", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData AccumulateCharge = new UIPathData("AccumulateCharge", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SingleCharge = new UIPathData("SingleCharge", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData AccumulateCost = new UIPathData("AccumulateCost", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData LevelFund = new UIPathData("LevelFund", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// FestivalGift, ExpElixirgate, ExpElixirUI and LuckyZhuanPanUI are the only entries passing
    /// ActiveActivity_DJ.
    /// </summary>
    public static UIPathData FestivalGift = new UIPathData("FestivalGift", UIPathData.UIType.TYPE_POP, 0, "ActiveActivity_DJ", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ExpElixirgate = new UIPathData("ExpElixirgate", UIPathData.UIType.TYPE_POP, 0, "ActiveActivity_DJ", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ExpElixirUI = new UIPathData("ExpElixirUI", UIPathData.UIType.TYPE_POP, 0, "ActiveActivity_DJ", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData LuckyZhuanPanUI = new UIPathData("LuckyZhuanPanUI", UIPathData.UIType.TYPE_POP, 0, "ActiveActivity_DJ", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// ChristmasTreeGateUI and ReturnRewardUI pass YunYingActivity, a string many later activity
    /// entries share, including ChristmasTreeUI further down.
    /// </summary>
    public static UIPathData ChristmasTreeGateUI = new UIPathData("ChristmasTreeGateUI", UIPathData.UIType.TYPE_POP, 0, "YunYingActivity", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ReturnRewardUI = new UIPathData("ReturnRewardUI", UIPathData.UIType.TYPE_POP, 0, "YunYingActivity", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ReturnGiftBagUI = new UIPathData("ReturnGiftBagUI", UIPathData.UIType.TYPE_POP, 0, "PlayerReturnUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData PowerUpUI = new UIPathData("PowerUpUI", UIPathData.UIType.TYPE_POP, 0, "PlayerReturnUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// NewYearExchange shares its fourth argument with WishMain, WishVowOther and WishListMine. The
    /// Spring entries below pass a different, Chinese-New-Year-named string.
    /// </summary>
    public static UIPathData NewYearExchange = new UIPathData("NewYearExchange", UIPathData.UIType.TYPE_POP, 0, "2018NewYear", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData AccountFanLi = new UIPathData("AccountFanLi", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData AccountJianDing = new UIPathData("AccountJianDing", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData OpenServerLevelUp = new UIPathData("OpenServerLevelUp", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData OpenServerPlayerPower = new UIPathData("OpenServerPlayerPower", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData OpenServerTongPower = new UIPathData("OpenServerTongPower", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ChristmasTreeUI = new UIPathData("ChristmasTreeUI", UIPathData.UIType.TYPE_POP, 0, "YunYingActivity", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData OperationActivity = new UIPathData("OperationActivity", UIPathData.UIType.TYPE_POP, 111, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData CarnivalUI = new UIPathData("CarnivalUI", UIPathData.UIType.TYPE_POP, 114, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// RedeemCodeUI points at its own name. The RedeemActivity path belongs to LimitTimeExchangeUI.
    /// </summary>
    public static UIPathData RedeemCodeUI = new UIPathData("RedeemCodeUI", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ContinuousEnter = new UIPathData("ContinuousEnter", UIPathData.UIType.TYPE_POP, 0, "YunYingActivity", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData LimitTimeCharge = new UIPathData("LimitTimeCharge", UIPathData.UIType.TYPE_POP, 0, "YunYingActivity", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The field SpringExchange points at SpringHeKa with YunYingActivity. The three Spring entries
    /// after it point at NewYear-prefixed paths and share their fourth argument with
    /// NewYearRedPacket.
    /// </summary>
    public static UIPathData SpringExchange = new UIPathData("SpringHeKa", UIPathData.UIType.TYPE_POP, 0, "YunYingActivity", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SpringNPC = new UIPathData("NewYearYaSuiQian", UIPathData.UIType.TYPE_POP, 0, "2018ChineseNewYear", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SpringNianShou = new UIPathData("NewYearNianShou", UIPathData.UIType.TYPE_POP, 0, "2018ChineseNewYear", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SpringRedPacket = new UIPathData("NewYearHongBao", UIPathData.UIType.TYPE_POP, 0, "2018ChineseNewYear", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The field PersonToPerson points at RecommendNewbieUI with YunYingActivity.
    /// </summary>
    public static UIPathData PersonToPerson = new UIPathData("RecommendNewbieUI", UIPathData.UIType.TYPE_POP, 0, "YunYingActivity", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The six FoolsDay entries share one fourth argument and have paths equal to their field
    /// names.
    /// </summary>
    public static UIPathData FoolsDayPiZiGate = new UIPathData("FoolsDayPiZiGate", UIPathData.UIType.TYPE_POP, 0, "2018FoolsDay", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData FoolsDayZhengGuGate = new UIPathData("FoolsDayZhengGuGate", UIPathData.UIType.TYPE_POP, 0, "2018FoolsDay", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData FoolsDayPiZiZiJu = new UIPathData("FoolsDayPiZiZiJu", UIPathData.UIType.TYPE_POP, 0, "2018FoolsDay", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData FoolsDayZhengGuGive01 = new UIPathData("FoolsDayZhengGuGive01", UIPathData.UIType.TYPE_POP, 0, "2018FoolsDay", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData FoolsDayZhengGuGive02 = new UIPathData("FoolsDayZhengGuGive02", UIPathData.UIType.TYPE_POP, 0, "2018FoolsDay", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData FoolsDayZhengGuMake = new UIPathData("FoolsDayZhengGuMake", UIPathData.UIType.TYPE_POP, 0, "2018FoolsDay", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// QingmingActivity points at QingMingGuide and TanchunActivity at QingMingTreasureHunt; both
    /// share one fourth argument.
    /// </summary>
    public static UIPathData QingmingActivity = new UIPathData("QingMingGuide", UIPathData.UIType.TYPE_POP, 0, "2018Qingming", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TanchunActivity = new UIPathData("QingMingTreasureHunt", UIPathData.UIType.TYPE_POP, 0, "2018Qingming", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// ChildrensDay points at ChildrensDayGate. ChildrensDayPreView in the MENU block shares its
    /// fourth argument.
    /// </summary>
    public static UIPathData ChildrensDay = new UIPathData("ChildrensDayGate", UIPathData.UIType.TYPE_POP, 0, "2018ChildrensDay", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// QixiGate and QixiAnswer point at QiXiGate and QiXiAnswerUI. QixiXuanYan two lines down
    /// shares their fourth argument but is TYPE_MENUPOP with 185.
    /// </summary>
    public static UIPathData QixiGate = new UIPathData("QiXiGate", UIPathData.UIType.TYPE_POP, 0, "2018QiXi", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData QixiAnswer = new UIPathData("QiXiAnswerUI", UIPathData.UIType.TYPE_POP, 0, "2018QiXi", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData QixiXuanYan = new UIPathData("QiXixuanyan", UIPathData.UIType.TYPE_MENUPOP, 185, "2018QiXi", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The five MidAutumn entries share one fourth argument. The two gate entries differ only by
    /// the 01 and 02 suffix on field and path.
    /// </summary>
    public static UIPathData MidAutumnGate01 = new UIPathData("MidAutumnGate01", UIPathData.UIType.TYPE_POP, 0, "2018MidAutumn", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData MidAutumnPick = new UIPathData("MidAutumnPick", UIPathData.UIType.TYPE_POP, 0, "2018MidAutumn", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData MidAutumnGive = new UIPathData("MidAutumnGive", UIPathData.UIType.TYPE_POP, 0, "2018MidAutumn", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData MidAutumnMake = new UIPathData("MidAutumnMake", UIPathData.UIType.TYPE_POP, 0, "2018MidAutumn", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData MidAutumnGate02 = new UIPathData("MidAutumnGate02", UIPathData.UIType.TYPE_POP, 0, "2018MidAutumn", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// HelperUI passes 110 with a null fourth argument.
    /// </summary>
    public static UIPathData HelperUI = new UIPathData("HelperUI", UIPathData.UIType.TYPE_POP, 110, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// QuickCombineUI passes 113 with Combine. Its path literal QuickCombinUI is not the field
    /// name, so copy the string as written.
    /// </summary>
    public static UIPathData QuickCombineUI = new UIPathData("QuickCombinUI", UIPathData.UIType.TYPE_POP, 113, "Combine", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// SocialUI passes 120 and Social. Social is shared with Sworn_KickUI in the MENU block, not
    /// with the Sworn entries.
    /// </summary>
    public static UIPathData SocialUI = new UIPathData("SocialUI", UIPathData.UIType.TYPE_POP, 120, "Social", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// SoloArenaUI and SoloArenaMatchingUI pass 123 and 124 with Siege.
    /// </summary>
    public static UIPathData SoloArenaUI = new UIPathData("SoloArenaUI", UIPathData.UIType.TYPE_POP, 123, "Siege", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SoloArenaMatchingUI = new UIPathData("SoloArenaMatchingUI", UIPathData.UIType.TYPE_POP, 124, "Siege", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// DuelInfo_GroupVs is the TYPE_POP member of the Duel group and passes 195.
    /// </summary>
    public static UIPathData DuelInfo_GroupVs = new UIPathData("DuelInfo_GroupVs", UIPathData.UIType.TYPE_POP, 195, "Duel", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// AdvancedTreasureMap uses Destory_Lua_GC, like UITreasureMapTips and UITreasureMapPlus.
    /// </summary>
    public static UIPathData AdvancedTreasureMap = new UIPathData("AdvancedTreasureMap", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData TongBattleMapInfo = new UIPathData("TongBattleMapInfo", UIPathData.UIType.TYPE_POP, 128, "TongBattle", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TongMatchWarClearingUI = new UIPathData("TongMatchWarClearingUI", UIPathData.UIType.TYPE_POP, 0, "Siege", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// HouGongGao and HouGongGaoPC differ only in the PC suffix on field and path; every other
    /// argument matches. Which one applies depends solely on which field is read.
    /// </summary>
    public static UIPathData HouGongGao = new UIPathData("HouGongGao", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData HouGongGaoPC = new UIPathData("HouGongGaoPC", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// FactionBattle and SeasonInfo pass 131 and 132 with FactionBattle, the string also passed by
    /// FactionBattleHUD.
    /// </summary>
    public static UIPathData FactionBattle = new UIPathData("FactionBattle", UIPathData.UIType.TYPE_POP, 131, "FactionBattle", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SeasonInfo = new UIPathData("SeasonInfo", UIPathData.UIType.TYPE_POP, 132, "FactionBattle", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// MarriedScale and MarriedList pass 133 and 145 with MarriedUI and
    /// Destory_Lua_GC_UnloadUnusedAssets. The MarriedUI message entries near the top use
    /// Destory_Lua_GC.
    /// </summary>
    public static UIPathData MarriedScale = new UIPathData("MarriedScale", UIPathData.UIType.TYPE_POP, 133, "MarriedUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData MarriedList = new UIPathData("MarriedList", UIPathData.UIType.TYPE_POP, 145, "MarriedUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// CameraUI uses the same string for field, path and fourth argument, and each of the two
    /// strings is a separate literal.
    /// </summary>
    public static UIPathData CameraUI = new UIPathData("CameraUI", UIPathData.UIType.TYPE_POP, 0, "CameraUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// PushGiftUI points at GiftBagPush with 144 and YunYingActivity.
    /// </summary>
    public static UIPathData PushGiftUI = new UIPathData("GiftBagPush", UIPathData.UIType.TYPE_POP, 144, "YunYingActivity", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// PCLoginScanUI points at QRcode. PCPayScanUI in the MENU block points at PayQRcode and is
    /// TYPE_MENUPOP.
    /// </summary>
    public static UIPathData PCLoginScanUI = new UIPathData("QRcode", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// OtherSpaceMainUI points at OtherSpace with Friend.
    /// </summary>
    public static UIPathData OtherSpaceMainUI = new UIPathData("OtherSpace", UIPathData.UIType.TYPE_POP, 0, "Friend", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData CommonHelp = new UIPathData("CommonHelp", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The two Fanli entries here point at OBFanli and OBFanLiMessboxUI. Both are TYPE_POP with
    /// YunYingActivity.
    /// </summary>
    public static UIPathData Beta2017Fanli = new UIPathData("OBFanli", UIPathData.UIType.TYPE_POP, 0, "YunYingActivity", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData Beta2017Fanli_Dialog = new UIPathData("OBFanLiMessboxUI", UIPathData.UIType.TYPE_POP, 0, "YunYingActivity", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData WishMain = new UIPathData("2018NewYearActivity", UIPathData.UIType.TYPE_POP, 0, "2018NewYear", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The path YunYingActivity/ShareUI starts with the same text as the fourth argument
    /// YunYingActivity, but the two are independent literals.
    /// </summary>
    public static UIPathData FriendCircleShareUI = new UIPathData("YunYingActivity/ShareUI", UIPathData.UIType.TYPE_POP, 0, "YunYingActivity", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// GemSpiritUI points at QiLingUI with 146 and Forge.
    /// </summary>
    public static UIPathData GemSpiritUI = new UIPathData("QiLingUI", UIPathData.UIType.TYPE_POP, 146, "Forge", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData NewYearRedPacket = new UIPathData("NewYearRedPacket", UIPathData.UIType.TYPE_POP, 0, "2018ChineseNewYear", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The AcrossServe entries here carry 163 to 166 and 168 to 170. The JiuZhou fields point at
    /// paths without the UI suffix; JiuZhouResultUI points at JiuZhouClearingUI.
    /// </summary>
    public static UIPathData AcrossServerRank = new UIPathData("AcrossServerRank", UIPathData.UIType.TYPE_POP, 163, "AcrossServe", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData AcrossServerClearingUI = new UIPathData("AcrossServerClearingUI", UIPathData.UIType.TYPE_POP, 164, "AcrossServe", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData JiuZhouAthleticsUI = new UIPathData("JiuZhouAthletics", UIPathData.UIType.TYPE_POP, 165, "AcrossServe", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData JiuZhouAwardUI = new UIPathData("JiuZhouAward", UIPathData.UIType.TYPE_POP, 166, "AcrossServe", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData JiuZhouRankingUI = new UIPathData("JiuZhouRanking", UIPathData.UIType.TYPE_POP, 168, "AcrossServe", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData JiuZhouRecordUI = new UIPathData("JiuZhouRecord", UIPathData.UIType.TYPE_POP, 169, "AcrossServe", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData JiuZhouResultUI = new UIPathData("JiuZhouClearingUI", UIPathData.UIType.TYPE_POP, 170, "AcrossServe", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// TherionSoul and RuneUI pass their own names as path and fourth argument. RuneSelectUI and
    /// RuneUpLvUI in the MENU block share Rune.
    /// </summary>
    public static UIPathData TherionSoul = new UIPathData("TherionSoul", UIPathData.UIType.TYPE_POP, 167, "TherionSoul", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData RuneUI = new UIPathData("RuneUI", UIPathData.UIType.TYPE_POP, 167, "Rune", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// TongLeagueInfo passes null. BanghuiLiansaiMapInfo, BanghuiLiansaiHUD and
    /// BanghuiLiansaigroundUI share BanghuiLiansai as the fourth argument, while TongLeagueLeftHUD
    /// passes null.
    /// </summary>
    public static UIPathData TongLeagueInfo = new UIPathData("TongLeagueInfo", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TongLeagueBattleMapInfo = new UIPathData("BanghuiLiansaiMapInfo", UIPathData.UIType.TYPE_POP, 0, "BanghuiLiansai", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// TongLeagueTopHUD and TongLeagueLeftHUD sit under the POP heading but are TYPE_BASE, with
    /// Destory_None and a true eighth argument.
    /// </summary>
    public static UIPathData TongLeagueTopHUD = new UIPathData("BanghuiLiansaiHUD", UIPathData.UIType.TYPE_BASE, 0, "BanghuiLiansai", false, UIPathData.DestoryAndGCType.Destory_None, true, true);
    public static UIPathData TongLeagueLeftHUD = new UIPathData("TongLeagueLeftHUD", UIPathData.UIType.TYPE_BASE, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, true);
    public static UIPathData TongLeagueScoreRankInScn = new UIPathData("BanghuiLiansaigroundUI", UIPathData.UIType.TYPE_POP, 0, "BanghuiLiansai", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// CrossServerTeam, CrossServerTeamClear and CrossServerTeamAward share one fourth argument and
    /// paths equal to their field names.
    /// </summary>
    public static UIPathData CrossServerTeam = new UIPathData("CrossServerTeam", UIPathData.UIType.TYPE_POP, 0, "CrossServerTeam", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData CrossServerTeamClear = new UIPathData("CrossServerTeamClear", UIPathData.UIType.TYPE_POP, 0, "CrossServerTeam", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData CrossServerTeamAward = new UIPathData("CrossServerTeamAward", UIPathData.UIType.TYPE_POP, 0, "CrossServerTeam", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// TakeMedUI points at Takemedicine and is TYPE_MENUPOP within the POP block.
    /// </summary>
    public static UIPathData TakeMedUI = new UIPathData("Takemedicine", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// Debate points at StoryArgue and is TYPE_POP, not TYPE_STORY.
    /// </summary>
    public static UIPathData Debate = new UIPathData("StoryArgue", UIPathData.UIType.TYPE_POP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// TransferChoose passes 176 with Transfer. TransferNotice and Transferbianxing in the MENU
    /// block share that string with 177 and 194.
    /// </summary>
    public static UIPathData TransferChoose = new UIPathData("TransferChoose", UIPathData.UIType.TYPE_POP, 176, "Transfer", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// The three TongMijing entries share one fourth argument and have paths equal to their field
    /// names.
    /// </summary>
    public static UIPathData TongMijing_LvlUp = new UIPathData("TongMijing_LvlUp", UIPathData.UIType.TYPE_POP, 0, "TongMijing", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TongMijing_Monster = new UIPathData("TongMijing_Monster", UIPathData.UIType.TYPE_POP, 0, "TongMijing", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TongMijing_Floor = new UIPathData("TongMijing_Floor", UIPathData.UIType.TYPE_POP, 0, "TongMijing", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    //STORY	
    public static UIPathData StoryDialogRoot = new UIPathData("Prefab/UI/StoryDialogRoot", UIPathData.UIType.TYPE_STORY, 27, "Mission", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData CutSceneName = new UIPathData("Prefab/UI/CutSceneName", UIPathData.UIType.TYPE_STORY, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// StoryGuideLogic is TYPE_STORY but passes MainBaseUI, the fourth argument otherwise used only
    /// by TYPE_BASE entries.
    /// </summary>
    public static UIPathData StoryGuideLogic = new UIPathData("Prefab/UI/StoryGuideLogic", UIPathData.UIType.TYPE_STORY, 0, "MainBaseUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData CutSceneDialog = new UIPathData("Prefab/UI/CutSceneDialog", UIPathData.UIType.TYPE_STORY, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// StoryPicShowUI points at StoryPicUI.
    /// </summary>
    public static UIPathData StoryPicShowUI = new UIPathData("StoryPicUI", UIPathData.UIType.TYPE_STORY, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// StoryBlackScreenText is separate from BlackScreen in the message run. It is TYPE_STORY with
    /// Destory_Lua_GC_UnloadUnusedAssets, against BlackScreen's TYPE_MESSAGE and Destory_None.
    /// </summary>
    public static UIPathData StoryBlackScreenText = new UIPathData("StoryBlackScreenText", UIPathData.UIType.TYPE_STORY, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    //MENU
    public static UIPathData MessageBoxMultiLabel = new UIPathData("Prefab/UI/MessageBoxMultiLabel", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// ClickMenu and ClickMenu_ChangeOfficerLevel are both TYPE_MENUPOP with Destory_Lua_GC. The
    /// second passes Tong, while this one passes null.
    /// </summary>
    public static UIPathData ClickMenu = new UIPathData("Prefab/UI/ClickMenu", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// TongFlagEditor sits under the MENU heading but is TYPE_POP with 48.
    /// </summary>
    public static UIPathData TongFlagEditor = new UIPathData("TongFlagEditor", UIPathData.UIType.TYPE_POP, 48, "Tong", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// UIActivityTips and TongKickMemberReason below take their paths from Prefab/Main rather than
    /// Prefab/UI.
    /// </summary>
    public static UIPathData UIActivityTips = new UIPathData("Prefab/Main/ActivityTipsUI", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData TongKickMemberReason = new UIPathData("Prefab/Main/Tong_KickMemberResonMessageBox", UIPathData.UIType.TYPE_MENUPOP, 0, "Tong", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// NoticeBoxUI points at MessageBoxUI with 91, a different path from MessageBox's
    /// MessageBoxRoot.
    /// </summary>
    public static UIPathData NoticeBoxUI = new UIPathData("Prefab/UI/MessageBoxUI", UIPathData.UIType.TYPE_MENUPOP, 91, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// The five Auction entries take their paths from Prefab/Main/shop/ and pass shop. Sell,
    /// EquipBuy and ItemBuy use Destory_None; TradingRecord and TipsSwitch use Destory_Lua_GC.
    /// </summary>
    public static UIPathData AuctionMySellItem = new UIPathData("Prefab/Main/shop/Auction_Sell", UIPathData.UIType.TYPE_MENUPOP, 0, "shop", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData AuctionEquipBuy = new UIPathData("Prefab/Main/shop/Auction_EquipBuy", UIPathData.UIType.TYPE_MENUPOP, 0, "shop", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData AuctionItemBuy = new UIPathData("Prefab/Main/shop/Auction_ItemBuy", UIPathData.UIType.TYPE_MENUPOP, 0, "shop", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData AuctionTradingRecord = new UIPathData("Prefab/Main/shop/Auction_TradingRecord", UIPathData.UIType.TYPE_MENUPOP, 0, "shop", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData AuctionTipsSwitch = new UIPathData("Prefab/Main/shop/Auction_TipsSwitch", UIPathData.UIType.TYPE_MENUPOP, 0, "shop", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// SendFlowerUI points at SendFlowers. PersonalSpaceSendFlowerUI below points at
    /// SpaceSendFlowers; both pass Friend.
    /// </summary>
    public static UIPathData SendFlowerUI = new UIPathData("SendFlowers", UIPathData.UIType.TYPE_MENUPOP, 0, "Friend", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ChatPopWindow = new UIPathData("Prefab/UI/ChatPopWindow", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// GreenWeaponEXPUI passes 92 with GreenWeapon and Destory_Lua_GC.
    /// </summary>
    public static UIPathData GreenWeaponEXPUI = new UIPathData("GreenWeaponEXP", UIPathData.UIType.TYPE_MENUPOP, 92, "GreenWeapon", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// TongMail and TongOptions pass 89 and 52 with Tong and Destory_Lua_GC.
    /// </summary>
    public static UIPathData TongMail = new UIPathData("TongMail", UIPathData.UIType.TYPE_MENUPOP, 89, "Tong", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData TongOptions = new UIPathData("TongOptions", UIPathData.UIType.TYPE_MENUPOP, 52, "Tong", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData ClickMenu_ChangeOfficerLevel = new UIPathData("ClickMenu_ChangeOfficerLevel", UIPathData.UIType.TYPE_MENUPOP, 0, "Tong", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// MoneyExchangeUI passes 57 with a null fourth argument.
    /// </summary>
    public static UIPathData MoneyExchangeUI = new UIPathData("Prefab/UI/MoneyExchangeUI", UIPathData.UIType.TYPE_MENUPOP, 57, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// RedPacket_CmdSend passes 105 and null. RedPacket_Operation on the next line passes 119 and
    /// RedPacket with Destory_Lua_GC_UnloadUnusedAssets.
    /// </summary>
    public static UIPathData RedPacket_CmdSend = new UIPathData("Prefab/UI/RedPacket_CmdSend", UIPathData.UIType.TYPE_MENUPOP, 105, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData RedPacket_Operation = new UIPathData("Prefab/UI/RedPacket_Operation", UIPathData.UIType.TYPE_MENUPOP, 119, "RedPacket", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// RefineAddUI points at RefineAdd with 97, Forge and Destory_None.
    /// </summary>
    public static UIPathData RefineAddUI = new UIPathData("RefineAdd", UIPathData.UIType.TYPE_MENUPOP, 97, "Forge", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData ServerChooseListUI = new UIPathData("ServerChoice", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// The four Fashion entries pass 98, 106, 99 and 90 with Role and Destory_None. Their bare
    /// paths equal their field names.
    /// </summary>
    public static UIPathData FashionBuy = new UIPathData("FashionBuy", UIPathData.UIType.TYPE_MENUPOP, 98, "Role", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData FashionRenew = new UIPathData("FashionRenew", UIPathData.UIType.TYPE_MENUPOP, 106, "Role", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData FashionDye = new UIPathData("FashionDye", UIPathData.UIType.TYPE_MENUPOP, 99, "Role", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    public static UIPathData FashionMake = new UIPathData("FashionMake", UIPathData.UIType.TYPE_MENUPOP, 90, "Role", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// ReName points at Rename with 88.
    /// </summary>
    public static UIPathData ReName = new UIPathData("Rename", UIPathData.UIType.TYPE_MENUPOP, 88, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// TongSign passes 103 with Tong, and ItemRewardUI on the next line passes 102 with null.
    /// </summary>
    public static UIPathData TongSign = new UIPathData("TongSign", UIPathData.UIType.TYPE_MENUPOP, 103, "Tong", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData ItemRewardUI = new UIPathData("ItemRewardUI", UIPathData.UIType.TYPE_MENUPOP, 102, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData SkillGuideSuccess = new UIPathData("SkillGuideSuccess", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// QuickCombineTargetUI points at SelectTarget with 118 and Combine.
    /// </summary>
    public static UIPathData QuickCombineTargetUI = new UIPathData("SelectTarget", UIPathData.UIType.TYPE_MENUPOP, 118, "Combine", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// TeamVoiceUI, TongVoiceUI and TongVoiceAddListUI point at paths without the UI suffix. All
    /// three pass null, including the two Tong voice entries.
    /// </summary>
    public static UIPathData TeamVoiceUI = new UIPathData("TeamVoice", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TongVoiceUI = new UIPathData("TongVoice", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TongVoiceAddListUI = new UIPathData("TongVoiceAddList", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData Sworn_KickUI = new UIPathData("Sworn_KickUI", UIPathData.UIType.TYPE_MENUPOP, 0, "Social", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData SwornTitleUI = new UIPathData("SwornTitleUI", UIPathData.UIType.TYPE_MENUPOP, 40, "Sworn", false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// The three Valentine entries share one fourth argument. ValentineInfo is TYPE_POP while the
    /// other two are TYPE_MENUPOP.
    /// </summary>
    public static UIPathData QRJQuestionUI = new UIPathData("QRJQuestionUI", UIPathData.UIType.TYPE_MENUPOP, 0, "2018Valentine", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ValentinePrayResultUI = new UIPathData("ValentinePrayResultUI", UIPathData.UIType.TYPE_MENUPOP, 0, "2018Valentine", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData ValentineInfo = new UIPathData("ValentineInfo", UIPathData.UIType.TYPE_POP, 0, "2018Valentine", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// MarriedAnswerUI uses Destory_Lua_GC. YouJieItemBuy on the next line uses
    /// Destory_Lua_GC_UnloadUnusedAssets with the same MarriedUI argument.
    /// </summary>
    public static UIPathData MarriedAnswerUI = new UIPathData("MarriedAnswerUI", UIPathData.UIType.TYPE_MENUPOP, 0, "MarriedUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData YouJieItemBuy = new UIPathData("YouJieItemBuy", UIPathData.UIType.TYPE_MENUPOP, 0, "MarriedUI", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// ActivityReward and RoundReward pass the same category, 137, Activity and destroy setting;
    /// only the path separates them.
    /// </summary>
    public static UIPathData ActivityReward = new UIPathData("ActivityReward", UIPathData.UIType.TYPE_MENUPOP, 137, "Activity", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData RoundReward = new UIPathData("RoundReward", UIPathData.UIType.TYPE_MENUPOP, 137, "Activity", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// These PersonalSpace entries point at paths unlike their field names: MessageEdit,
    /// PictureEdit, PraiseList, AddGift, LocationSet, VoiceEdit, SpaceSendFlowers and
    /// SpaceSkinList. All pass Friend. PersonalSpaceMoodUI and PersonalSpacePraiseListUI carry 139
    /// and 138; the rest carry 0.
    /// </summary>
    public static UIPathData PersonalSpaceMoodUI = new UIPathData("MessageEdit", UIPathData.UIType.TYPE_MENUPOP, 139, "Friend", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData PersonalSpaceViewPicUI = new UIPathData("PictureEdit", UIPathData.UIType.TYPE_MENUPOP, 0, "Friend", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData PersonalSpacePraiseListUI = new UIPathData("PraiseList", UIPathData.UIType.TYPE_MENUPOP, 138, "Friend", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData PersonalSpaceAddGiftUI = new UIPathData("AddGift", UIPathData.UIType.TYPE_MENUPOP, 0, "Friend", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData PersonalSpaceLocationUI = new UIPathData("LocationSet", UIPathData.UIType.TYPE_MENUPOP, 0, "Friend", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData PersonalSpaceVoiceUI = new UIPathData("VoiceEdit", UIPathData.UIType.TYPE_MENUPOP, 0, "Friend", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData PersonalSpaceSendFlowerUI = new UIPathData("SpaceSendFlowers", UIPathData.UIType.TYPE_MENUPOP, 0, "Friend", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// DisclaimerNoticeUI points at DisclaimerNotice with Friend.
    /// </summary>
    public static UIPathData DisclaimerNoticeUI = new UIPathData("DisclaimerNotice", UIPathData.UIType.TYPE_MENUPOP, 0, "Friend", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData PersonalSpaceSkinUI = new UIPathData("SpaceSkinList", UIPathData.UIType.TYPE_MENUPOP, 0, "Friend", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// PCPayScanUI points at PayQRcode with a null fourth argument.
    /// </summary>
    public static UIPathData PCPayScanUI = new UIPathData("PayQRcode", UIPathData.UIType.TYPE_MENUPOP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// WishVowOther and WishListMine share their fourth argument with WishMain and NewYearExchange.
    /// </summary>
    public static UIPathData WishVowOther = new UIPathData("2018NewYearReceiveWish", UIPathData.UIType.TYPE_MENUPOP, 0, "2018NewYear", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData WishListMine = new UIPathData("2018NewYearWishList", UIPathData.UIType.TYPE_MENUPOP, 0, "2018NewYear", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// UITongRestaurant points at TongRestaurantUI with Tong.
    /// </summary>
    public static UIPathData UITongRestaurant = new UIPathData("TongRestaurantUI", UIPathData.UIType.TYPE_MENUPOP, 0, "Tong", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// ChildrensDayPreView points at ChildrensDaybaotu with 173 and shares its fourth argument with
    /// ChildrensDay.
    /// </summary>
    public static UIPathData ChildrensDayPreView = new UIPathData("ChildrensDaybaotu", UIPathData.UIType.TYPE_MENUPOP, 173, "2018ChildrensDay", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData TransferNotice = new UIPathData("TransferNotice", UIPathData.UIType.TYPE_MENUPOP, 177, "Transfer", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData Transferbianxing = new UIPathData("Transferbianxing", UIPathData.UIType.TYPE_MENUPOP, 194, "Transfer", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// PartnerInfo and PartnerRename use the Partner/ folder form like PartnerRoot and PartnerGet,
    /// but are TYPE_MENUPOP.
    /// </summary>
    public static UIPathData PartnerInfo = new UIPathData("Partner/PartnerInfo", UIPathData.UIType.TYPE_MENUPOP, 0, "Partner", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData PartnerRename = new UIPathData("Partner/PartnerRename", UIPathData.UIType.TYPE_MENUPOP, 0, "Partner", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// ArenaAwardTips and ArenaRecordTips point at Arena_jiangli_itips and Arena_record_tips with
    /// 121 and 122 and Destory_Lua_GC.
    /// </summary>
    public static UIPathData ArenaAwardTips = new UIPathData("Arena_jiangli_itips", UIPathData.UIType.TYPE_MENUPOP, 121, "Arena", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData ArenaRecordTips = new UIPathData("Arena_record_tips", UIPathData.UIType.TYPE_MENUPOP, 122, "Arena", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// The four MountEquip entries pass 123 to 126 with Mount and Destory_Lua_GC. MountUI in the
    /// POP block passes null and 11.
    /// </summary>
    public static UIPathData UIMountEquipSelect = new UIPathData("MountEquipSelect", UIPathData.UIType.TYPE_MENUPOP, 123, "Mount", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData UIMountEquipUp = new UIPathData("MountEquipUp", UIPathData.UIType.TYPE_MENUPOP, 124, "Mount", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData UIMountEquipChongZhu = new UIPathData("MountEquipChongZhu", UIPathData.UIType.TYPE_MENUPOP, 125, "Mount", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    public static UIPathData UIMountEquipTaoZhuang = new UIPathData("MountEquipTaoZhuang", UIPathData.UIType.TYPE_MENUPOP, 126, "Mount", false, UIPathData.DestoryAndGCType.Destory_Lua_GC, true, false);
    /// <summary>
    /// RuneSelectUI and RuneUpLvUI point at RuneSelect and RuneUpLvel, both passing 118 and Rune.
    /// </summary>
    public static UIPathData RuneSelectUI = new UIPathData("RuneSelect", UIPathData.UIType.TYPE_MENUPOP, 118, "Rune", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    public static UIPathData RuneUpLvUI = new UIPathData("RuneUpLvel", UIPathData.UIType.TYPE_MENUPOP, 118, "Rune", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    //TIP
    public static UIPathData ChatSetup = new UIPathData("Prefab/UI/ChatSetup", UIPathData.UIType.TYPE_TIP, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// Sits under the TIP heading but is TYPE_MESSAGE. Its path uses an AcrossServe/ folder, the
    /// same text as its fourth argument.
    /// </summary>
    public static UIPathData JiuZhouResultLevelUI = new UIPathData("AcrossServe/JiuZhouUpData", UIPathData.UIType.TYPE_MESSAGE, 0, "AcrossServe", false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    //OTHER	
    public static UIPathData RestartRoot = new UIPathData("Prefab/UI/ClearingdefeatUI", UIPathData.UIType.TYPE_DEATH, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
    /// <summary>
    /// BackGround and TopBarUILogic are the only two TYPE_BG entries; this one uses Destory_None.
    /// </summary>
    public static UIPathData BackGround = new UIPathData("Prefab/UI/BackGroud", UIPathData.UIType.TYPE_BG, 0, null, false, UIPathData.DestoryAndGCType.Destory_None, true, false);
    /// <summary>
    /// TopBarUILogic points at the bare path TopBarUI and is the last of the seven DontDestory
    /// entries.
    /// </summary>
    public static UIPathData TopBarUILogic = new UIPathData("TopBarUI", UIPathData.UIType.TYPE_BG, 0, null, false, UIPathData.DestoryAndGCType.DontDestory, true, false);
}
