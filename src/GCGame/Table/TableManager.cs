// The game's table layer: loads every Tab_* table from the tab-separated text files that LoginUILogic
// unpacks from Resources/tableZipFile into <persistentDataPath>/Table, and serves the rows by id.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace GCGame.Table
{
/// <summary>
/// Keeps one dictionary per Tab_ type, mapping an id to its rows. InitTable fills them through the
/// reflective Load&lt;T&gt;, and the typed accessors below read them through Row and Rows.
/// </summary>
public class TableManager
{
    // Set by LoginUILogic once the table zip has been unpacked into the persistent folder.
    public static bool bHasCopyTableToPersistentFolder = false;

    /// <summary>
    /// Serialises InitTable calls so that two loads never run at once; lookups through the
    /// accessors do not take this lock.
    /// </summary>
    static readonly object s_Lock = new object();
    // Tables whose file name differs from the class name.
    static readonly Dictionary<string, string> s_FileNames = new Dictionary<string, string>
    {
        { "PlayerCombination", "PlayerComBination" }, { "ItemRoleJueXing", "Item_RoleJueXing" },
    };

    /// <summary>
    /// Each closed generic type has its own static All, so Table&lt;Tab_ItemBase&gt;.All and
    /// Table&lt;Tab_Sounds&gt;.All are separate dictionaries with no lookup by type. Until
    /// Load&lt;T&gt; runs for a type, All is an empty dictionary, so lookups give null rather than
    /// failing.
    /// </summary>
    static class Table<T> { public static Dictionary<int, List<T>> All = new Dictionary<int, List<T>>(); }

    // Runs on GameManager's loading thread; a second call (LoginUILogic after a download) reloads.
    // Every Tab_* class with columns reads <Name>.txt; one whose columns no caller reads has no file.
    public void InitTable()
    {
        // A second call made while the first is still loading waits here, then loads every table
        // again.
        lock (s_Lock)
        {
            // Files are read from the persistent data folder, so the unpack step must have run
            // before this call.
            string folder = Application.persistentDataPath + "/Table/";
            // Load is private, static and generic, so it is found by name with NonPublic and
            // Static flags and then bound to each row type with MakeGenericMethod.
            MethodInfo load = typeof(TableManager).GetMethod("Load", BindingFlags.NonPublic | BindingFlags.Static);
            foreach (Type t in typeof(TableManager).Assembly.GetTypes())
            {
                // Types qualify only by namespace, the Tab_ prefix and having at least one
                // instance field of any visibility. Each qualifying type also needs a
                // parameterless constructor, or MakeGenericMethod rejects it against Load's new()
                // constraint.
                if (t.Namespace == "GCGame.Table" && t.Name.StartsWith("Tab_") && t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Length > 0)
                {
                    // Strips "Tab_": Tab_ItemRoleJueXing gives ItemRoleJueXing, which s_FileNames
                    // maps to Item_RoleJueXing, so the path ends in Item_RoleJueXing.txt. Unmapped
                    // names are used as they are.
                    string name = t.Name.Substring(4);
                    string file;
                    if (!s_FileNames.TryGetValue(name, out file)) file = name;
                    // The method is static, so the target is null. An exception inside Load
                    // reaches the caller wrapped in TargetInvocationException and ends the loop,
                    // leaving the tables not yet reached as they were.
                    load.MakeGenericMethod(t).Invoke(null, new object[] { folder + file + ".txt" });
                }
            }
        }
    }

    // First line: column names; then one row per line, keyed by the first column. A field reads the
    // column of its name; an array field reads the columns Name0, Name1, ... A missing cell is 0/empty.
    static void Load<T>(string path) where T : new()
    {
        // The new table is built in this local dictionary and stored only at the end, so lookups
        // keep seeing the previous table, or the empty one, while a reload parses.
        Dictionary<int, List<T>> all = new Dictionary<int, List<T>>();
        // A missing file still replaces All, so on a reload that table becomes empty.
        if (!File.Exists(path))
        {
            Debug.LogError("table file not found: " + path);
            Table<T>.All = all;
            return;
        }
        // lines[0] is read without a check, so each file must contain at least the header line.
        string[] lines = File.ReadAllLines(path);
        List<string> columns = new List<string>(lines[0].Split('\t'));
        // Fields of every visibility are matched by their declared names, so a field must be named
        // exactly like its column.
        FieldInfo[] fields = typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        // cols[f] holds the column positions for field f: one entry for a scalar field (-1 when no
        // column has its name), and one per numbered column for an array field.
        int[][] cols = new int[fields.Length][];
        for (int f = 0; f < fields.Length; f++)
        {
            // For an array field named Cost with columns Cost0, Cost1 and Cost3, the scan stops at
            // the missing Cost2 and gives a two-element array; with no Cost0 the array is empty.
            List<int> found = new List<int>();
            // IndexOf picks the first column of that name if a name repeats.
            if (!fields[f].FieldType.IsArray)
                found.Add(columns.IndexOf(fields[f].Name));
            else
                for (int i = 0; columns.Contains(fields[f].Name + i); i++)
                    found.Add(columns.IndexOf(fields[f].Name + i));
            cols[f] = found.ToArray();
        }
        for (int l = 1; l < lines.Length; l++)
        {
            if (lines[l].Trim().Length == 0)
                continue;
            // Cells are split on tab only. Surrounding spaces are removed later in Parse, and a
            // row with fewer cells than columns leaves the remaining fields at their defaults.
            string[] cells = lines[l].Split('\t');
            T row = new T();
            for (int f = 0; f < fields.Length; f++)
            {
                Type type = fields[f].FieldType;
                if (!type.IsArray)
                {
                    // A scalar field reads the single position in cols[f]; a -1 position reaches
                    // Parse and yields the default value.
                    fields[f].SetValue(row, Parse(type, cells, cols[f][0]));
                    continue;
                }
                // Each row gets a fresh array whose length is the number of numbered columns found
                // in the header, not the number of cells in this row.
                Array values = Array.CreateInstance(type.GetElementType(), cols[f].Length);
                for (int i = 0; i < cols[f].Length; i++)
                    values.SetValue(Parse(type.GetElementType(), cells, cols[f][i]), i);
                fields[f].SetValue(row, values);
            }
            // The key is always the first cell parsed as an int, whatever field maps to it. A
            // non-numeric or empty first cell makes int.Parse throw and ends this table's load.
            int id = int.Parse(cells[0]);
            List<T> rows;
            // Rows sharing an id are kept in file order in one list; index 0 in the accessors is
            // the first such row.
            if (!all.TryGetValue(id, out rows))
                all[id] = rows = new List<T>();
            rows.Add(row);
        }
        // Stores the finished dictionary in one assignment. A dictionary fetched earlier through a
        // whole-table accessor stays the old one.
        Table<T>.All = all;
    }

    /// <summary>
    /// Turns one cell into a value of the field's type. col is -1, or past the end of the row, when
    /// the column or cell is missing.
    /// </summary>
    static object Parse(Type type, string[] cells, int col)
    {
        // Missing positions read as "", so a missing string field is empty, not null.
        string text = col >= 0 && col < cells.Length ? cells[col].Trim() : "";
        if (type == typeof(string))
            return text;
        // For an empty cell of a value type, this yields its default: 0 for numbers and false for
        // bool.
        if (text.Length == 0)
            return Activator.CreateInstance(type);
        // Only "0" and "false" in any case read as false; "1", "2" or "yes" all read as true.
        if (type == typeof(bool))
            return text != "0" && !text.Equals("false", StringComparison.OrdinalIgnoreCase);
        // Invariant culture makes "1.5" parse the same under every device locale. Text that does
        // not convert, such as "abc" for an int, throws and ends that table's load.
        return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Returns null when the id is absent or the index lies outside 0..count-1; an id with two rows
    /// answers only index 0 and 1.
    /// </summary>
    static T Row<T>(int id, int index) where T : class
    {
        List<T> rows;
        if (Table<T>.All.TryGetValue(id, out rows) && index >= 0 && index < rows.Count)
            return rows[index];
        return null;
    }

    /// <summary>
    /// Returns every row with that id, or null when the id is absent. The returned list is the
    /// table's own, so changes to it show in later lookups.
    /// </summary>
    static List<T> Rows<T>(int id)
    {
        List<T> rows;
        Table<T>.All.TryGetValue(id, out rows);
        return rows;
    }

    /// <summary>
    /// The whole-table accessors return the live dictionary from the last load. The ByID forms
    /// default index to 0, the first row with that id.
    /// </summary>
    public static Dictionary<int, List<Tab_ActiveValue>> GetActiveValue() { return Table<Tab_ActiveValue>.All; }
    public static Tab_ActiveValue GetActiveValueByID(int id, int index = 0) { return Row<Tab_ActiveValue>(id, index); }
    public static Tab_ArmorVisual GetArmorVisualByID(int id, int index = 0) { return Row<Tab_ArmorVisual>(id, index); }
    public static Tab_BuffEffect GetBuffEffectByID(int id, int index = 0) { return Row<Tab_BuffEffect>(id, index); }
    public static Dictionary<int, List<Tab_BuffTable>> GetBuffTable() { return Table<Tab_BuffTable>.All; }
    public static Tab_BuffTable GetBuffTableByID(int id, int index = 0) { return Row<Tab_BuffTable>(id, index); }
    public static Tab_BuffValue GetBuffValueByID(int id, int index = 0) { return Row<Tab_BuffValue>(id, index); }
    public static Dictionary<int, List<Tab_BuildingLevelUpB>> GetBuildingLevelUpB() { return Table<Tab_BuildingLevelUpB>.All; }
    public static Tab_CardAttr GetCardAttrByID(int id, int index = 0) { return Row<Tab_CardAttr>(id, index); }
    public static Tab_CardLevel GetCardLevelByID(int id, int index = 0) { return Row<Tab_CardLevel>(id, index); }
    public static Dictionary<int, List<Tab_CardMain>> GetCardMain() { return Table<Tab_CardMain>.All; }
    public static Tab_CardMain GetCardMainByID(int id, int index = 0) { return Row<Tab_CardMain>(id, index); }
    public static Dictionary<int, List<Tab_CardYoke>> GetCardYoke() { return Table<Tab_CardYoke>.All; }
    public static Tab_CardYoke GetCardYokeByID(int id, int index = 0) { return Row<Tab_CardYoke>(id, index); }
    public static Tab_CastType GetCastTypeByID(int id, int index = 0) { return Row<Tab_CastType>(id, index); }
    /// <summary>
    /// Returns the whole list of rows sharing the id rather than one row, or null for an unknown
    /// id.
    /// </summary>
    public static List<Tab_ClientMonsterGenerator> GetClientMonsterGeneratorByID(int id) { return Rows<Tab_ClientMonsterGenerator>(id); }
    public static Dictionary<int, List<Tab_ClientPreLoadBundleConfig>> GetClientPreLoadBundleConfig() { return Table<Tab_ClientPreLoadBundleConfig>.All; }
    public static Tab_CollectAttr GetCollectAttrByID(int id, int index = 0) { return Row<Tab_CollectAttr>(id, index); }
    public static Dictionary<int, List<Tab_CombatStrength>> GetCombatStrength() { return Table<Tab_CombatStrength>.All; }
    public static Tab_CombatStrength GetCombatStrengthByID(int id, int index = 0) { return Row<Tab_CombatStrength>(id, index); }
    public static Tab_Combohit GetCombohitByID(int id, int index = 0) { return Row<Tab_Combohit>(id, index); }
    public static Tab_ConfigForClientAndServer GetConfigForClientAndServerByID(int id, int index = 0) { return Row<Tab_ConfigForClientAndServer>(id, index); }
    public static Tab_CutScenePath GetCutScenePathByID(int id, int index = 0) { return Row<Tab_CutScenePath>(id, index); }
    public static Tab_DramaAnimation GetDramaAnimationByID(int id, int index = 0) { return Row<Tab_DramaAnimation>(id, index); }
    public static Tab_Drugs GetDrugsByID(int id, int index = 0) { return Row<Tab_Drugs>(id, index); }
    public static Tab_Effects GetEffectsByID(int id, int index = 0) { return Row<Tab_Effects>(id, index); }
    public static Tab_EscortWay GetEscortWayByID(int id, int index = 0) { return Row<Tab_EscortWay>(id, index); }
    public static Tab_FontStyle GetFontStyleByID(int id, int index = 0) { return Row<Tab_FontStyle>(id, index); }
    public static Tab_GameAtb GetGameAtbByID(int id, int index = 0) { return Row<Tab_GameAtb>(id, index); }
    public static Tab_GameDefine GetGameDefineByID(int id, int index = 0) { return Row<Tab_GameDefine>(id, index); }
    public static Dictionary<int, List<Tab_GameFunctionOpenFlag>> GetGameFunctionOpenFlag() { return Table<Tab_GameFunctionOpenFlag>.All; }
    public static Tab_GameFunctionOpenFlag GetGameFunctionOpenFlagByID(int id, int index = 0) { return Row<Tab_GameFunctionOpenFlag>(id, index); }
    public static Tab_GemSetLimit GetGemSetLimitByID(int id, int index = 0) { return Row<Tab_GemSetLimit>(id, index); }
    public static Tab_GreenWeaponUnlockStory GetGreenWeaponUnlockStoryByID(int id, int index = 0) { return Row<Tab_GreenWeaponUnlockStory>(id, index); }
    public static Tab_HangingModel GetHangingModelByID(int id, int index = 0) { return Row<Tab_HangingModel>(id, index); }
    public static Tab_HangingVisual GetHangingVisualByID(int id, int index = 0) { return Row<Tab_HangingVisual>(id, index); }
    public static Tab_HeadTitle GetHeadTitleByID(int id, int index = 0) { return Row<Tab_HeadTitle>(id, index); }
    public static Tab_HuoBanEffect GetHuoBanEffectByID(int id, int index = 0) { return Row<Tab_HuoBanEffect>(id, index); }
    public static Tab_HuoBanZong GetHuoBanZongByID(int id, int index = 0) { return Row<Tab_HuoBanZong>(id, index); }
    public static Tab_ItemBase GetItemBaseByID(int id, int index = 0) { return Row<Tab_ItemBase>(id, index); }
    public static Tab_ItemBless GetItemBlessByID(int id, int index = 0) { return Row<Tab_ItemBless>(id, index); }
    public static Tab_ItemDropModelAttr GetItemDropModelAttrByID(int id, int index = 0) { return Row<Tab_ItemDropModelAttr>(id, index); }
    public static Dictionary<int, List<Tab_ItemEvent>> GetItemEvent() { return Table<Tab_ItemEvent>.All; }
    public static Tab_ItemEvent GetItemEventByID(int id, int index = 0) { return Row<Tab_ItemEvent>(id, index); }
    public static Tab_ItemIcon GetItemIconByID(int id, int index = 0) { return Row<Tab_ItemIcon>(id, index); }
    public static Dictionary<int, List<Tab_ItemRefine>> GetItemRefine() { return Table<Tab_ItemRefine>.All; }
    public static Tab_ItemRefine GetItemRefineByID(int id, int index = 0) { return Row<Tab_ItemRefine>(id, index); }
    public static Tab_ItemReinfoce GetItemReinfoceByID(int id, int index = 0) { return Row<Tab_ItemReinfoce>(id, index); }
    public static Dictionary<int, List<Tab_ItemRoleJueXing>> GetItemRoleJueXing() { return Table<Tab_ItemRoleJueXing>.All; }
    public static Tab_ItemRoleJueXing GetItemRoleJueXingByID(int id, int index = 0) { return Row<Tab_ItemRoleJueXing>(id, index); }
    public static Tab_ItemRoleSuite GetItemRoleSuiteByID(int id, int index = 0) { return Row<Tab_ItemRoleSuite>(id, index); }
    public static Tab_ItemRoleSuiteEffect GetItemRoleSuiteEffectByID(int id, int index = 0) { return Row<Tab_ItemRoleSuiteEffect>(id, index); }
    public static Tab_ItemShop GetItemShopByID(int id, int index = 0) { return Row<Tab_ItemShop>(id, index); }
    public static Tab_ItemSuit GetItemSuitByID(int id, int index = 0) { return Row<Tab_ItemSuit>(id, index); }
    public static Tab_ItemType GetItemTypeByID(int id, int index = 0) { return Row<Tab_ItemType>(id, index); }
    public static Tab_MethodAnimation GetMethodAnimationByID(int id, int index = 0) { return Row<Tab_MethodAnimation>(id, index); }
    public static Dictionary<int, List<Tab_MethodGroup>> GetMethodGroup() { return Table<Tab_MethodGroup>.All; }
    public static Tab_MethodGroup GetMethodGroupByID(int id, int index = 0) { return Row<Tab_MethodGroup>(id, index); }
    public static Dictionary<int, List<Tab_MethodMain>> GetMethodMain() { return Table<Tab_MethodMain>.All; }
    public static Tab_MethodMain GetMethodMainByID(int id, int index = 0) { return Row<Tab_MethodMain>(id, index); }
    public static Dictionary<int, List<Tab_MethodTrigger>> GetMethodTrigger() { return Table<Tab_MethodTrigger>.All; }
    public static Tab_MethodTrigger GetMethodTriggerByID(int id, int index = 0) { return Row<Tab_MethodTrigger>(id, index); }
    public static Dictionary<int, List<Tab_MethodUnit>> GetMethodUnit() { return Table<Tab_MethodUnit>.All; }
    public static Tab_MethodUnit GetMethodUnitByID(int id, int index = 0) { return Row<Tab_MethodUnit>(id, index); }
    public static Tab_MissionBaseNew GetMissionBaseNewByID(int id, int index = 0) { return Row<Tab_MissionBaseNew>(id, index); }
    public static Tab_MissionDictionary GetMissionDictionaryByID(int id, int index = 0) { return Row<Tab_MissionDictionary>(id, index); }
    public static Tab_MountDevelop GetMountDevelopByID(int id, int index = 0) { return Row<Tab_MountDevelop>(id, index); }
    public static Tab_MountModel GetMountModelByID(int id, int index = 0) { return Row<Tab_MountModel>(id, index); }
    public static Tab_NPCDialogNew GetNPCDialogNewByID(int id, int index = 0) { return Row<Tab_NPCDialogNew>(id, index); }
    public static Tab_NPCOptionDialogNew GetNPCOptionDialogNewByID(int id, int index = 0) { return Row<Tab_NPCOptionDialogNew>(id, index); }
    public static Dictionary<int, List<Tab_NPCSpeech>> GetNPCSpeech() { return Table<Tab_NPCSpeech>.All; }
    public static Tab_NPCSpeech GetNPCSpeechByID(int id, int index = 0) { return Row<Tab_NPCSpeech>(id, index); }
    public static Tab_NewbieRoleConfig GetNewbieRoleConfigByID(int id, int index = 0) { return Row<Tab_NewbieRoleConfig>(id, index); }
    public static Dictionary<int, List<Tab_PELRERAAchievement>> GetPELRERAAchievement() { return Table<Tab_PELRERAAchievement>.All; }
    public static Dictionary<int, List<Tab_PELRERATitle>> GetPELRERATitle() { return Table<Tab_PELRERATitle>.All; }
    public static Tab_PELRERATitle GetPELRERATitleByID(int id, int index = 0) { return Row<Tab_PELRERATitle>(id, index); }
    public static Tab_PelreraLvOpenFunc GetPelreraLvOpenFuncByID(int id, int index = 0) { return Row<Tab_PelreraLvOpenFunc>(id, index); }
    public static Dictionary<int, List<Tab_PlayerCombination>> GetPlayerCombination() { return Table<Tab_PlayerCombination>.All; }
    public static Tab_PlayerCombination GetPlayerCombinationByID(int id, int index = 0) { return Row<Tab_PlayerCombination>(id, index); }
    public static Dictionary<int, List<Tab_PlayerLearnSkill>> GetPlayerLearnSkill() { return Table<Tab_PlayerLearnSkill>.All; }
    public static Tab_PlayerLearnSkill GetPlayerLearnSkillByID(int id, int index = 0) { return Row<Tab_PlayerLearnSkill>(id, index); }
    public static Dictionary<int, List<Tab_PlayerNameSpecialCharRandom>> GetPlayerNameSpecialCharRandom() { return Table<Tab_PlayerNameSpecialCharRandom>.All; }
    public static Dictionary<int, List<Tab_PlayerSkill>> GetPlayerSkill() { return Table<Tab_PlayerSkill>.All; }
    public static Tab_PlayerSkill GetPlayerSkillByID(int id, int index = 0) { return Row<Tab_PlayerSkill>(id, index); }
    public static Dictionary<int, List<Tab_PlayerSkillCost>> GetPlayerSkillCost() { return Table<Tab_PlayerSkillCost>.All; }
    public static Tab_PlayerSkillCost GetPlayerSkillCostByID(int id, int index = 0) { return Row<Tab_PlayerSkillCost>(id, index); }
    public static Tab_Profession GetProfessionByID(int id, int index = 0) { return Row<Tab_Profession>(id, index); }
    public static Tab_QiHunBaseAttr GetQiHunBaseAttrByID(int id, int index = 0) { return Row<Tab_QiHunBaseAttr>(id, index); }
    public static Tab_QiHunExpGroup GetQiHunExpGroupByID(int id, int index = 0) { return Row<Tab_QiHunExpGroup>(id, index); }
    public static Dictionary<int, List<Tab_QingGongPoint>> GetQingGongPoint() { return Table<Tab_QingGongPoint>.All; }
    public static Tab_QingGongPoint GetQingGongPointByID(int id, int index = 0) { return Row<Tab_QingGongPoint>(id, index); }
    public static Dictionary<int, List<Tab_RankingList>> GetRankingList() { return Table<Tab_RankingList>.All; }
    public static Tab_RoleAttr GetRoleAttrByID(int id, int index = 0) { return Row<Tab_RoleAttr>(id, index); }
    public static Tab_RoleHeadPic GetRoleHeadPicByID(int id, int index = 0) { return Row<Tab_RoleHeadPic>(id, index); }
    public static Tab_RoleMethodGroup GetRoleMethodGroupByID(int id, int index = 0) { return Row<Tab_RoleMethodGroup>(id, index); }
    public static Tab_RoleModel GetRoleModelByID(int id, int index = 0) { return Row<Tab_RoleModel>(id, index); }
    /// <summary>
    /// Like the other list accessors, gives every Tab_RoleName row for the id in file order, or
    /// null.
    /// </summary>
    public static List<Tab_RoleName> GetRoleNameByID(int id) { return Rows<Tab_RoleName>(id); }
    public static Tab_SceneInfo GetSceneInfoByID(int id, int index = 0) { return Row<Tab_SceneInfo>(id, index); }
    public static Tab_ServerExpBuff GetServerExpBuffByID(int id, int index = 0) { return Row<Tab_ServerExpBuff>(id, index); }
    public static Tab_Sounds GetSoundsByID(int id, int index = 0) { return Row<Tab_Sounds>(id, index); }
    public static Tab_SoundsPath GetSoundsPathByID(int id, int index = 0) { return Row<Tab_SoundsPath>(id, index); }
    public static Dictionary<int, List<Tab_SpecialNameChar>> GetSpecialNameChar() { return Table<Tab_SpecialNameChar>.All; }
    public static Tab_SpecialNameChar GetSpecialNameCharByID(int id, int index = 0) { return Row<Tab_SpecialNameChar>(id, index); }
    public static Tab_SpecialShopCoin GetSpecialShopCoinByID(int id, int index = 0) { return Row<Tab_SpecialShopCoin>(id, index); }
    public static List<Tab_StageGuideDate> GetStageGuideDateByID(int id) { return Rows<Tab_StageGuideDate>(id); }
    /// <summary>
    /// GetClientDictionaryString calls this with index 0 and turns a null result for an unknown id
    /// into an empty string.
    /// </summary>
    public static Tab_StrDictionary GetStrDictionaryByID(int id, int index = 0) { return Row<Tab_StrDictionary>(id, index); }
    public static Dictionary<int, List<Tab_Teleport>> GetTeleport() { return Table<Tab_Teleport>.All; }
    public static Dictionary<int, List<Tab_UIDataSetting>> GetUIDataSetting() { return Table<Tab_UIDataSetting>.All; }
    public static Tab_UIDataSetting GetUIDataSettingByID(int id, int index = 0) { return Row<Tab_UIDataSetting>(id, index); }
    public static Dictionary<int, List<Tab_WechatSDKInfo>> GetWechatSDKInfo() { return Table<Tab_WechatSDKInfo>.All; }
    public static Tab_WelfareLevel GetWelfareLevelByID(int id, int index = 0) { return Row<Tab_WelfareLevel>(id, index); }
    public static Tab_WelfareSign GetWelfareSignByID(int id, int index = 0) { return Row<Tab_WelfareSign>(id, index); }
    public static Tab_WelfareTime GetWelfareTimeByID(int id, int index = 0) { return Row<Tab_WelfareTime>(id, index); }
    /// <summary>
    /// Like every ByID accessor, returns null until InitTable has loaded this table, and also when
    /// its file was missing.
    /// </summary>
    public static Tab_WorldBoss GetWorldBossByID(int id, int index = 0) { return Row<Tab_WorldBoss>(id, index); }
}
}
