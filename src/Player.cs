/*
 * Holds two client helpers. PlayerData caches the role being created or played, the chosen server
 * and the per-session task ordering; when no role is set, its currentRoleData getter builds a
 * placeholder from the pending creation data, and it patches a missing model ID or name from that
 * data. PlayerNameRandomUtils decorates a name with random special characters. PrepareSpecialCha
 * rolls whether to decorate at all, takes a count for each of up to three slots from per-length
 * weight tables and draws character IDs, and then CombineChar places them around the split name.
 * PrepareSpecialCha stores the name length in realStrCount, which RandomCharCount reads, so it
 * must run first.
 */
using UnityEngine;
using System.Text;
using System.Collections.Generic;
using BelvoLin;
using GCGame;
using GCGame.Table;

/// <summary>
/// 管理玩家角色数据&在游戏过程中数据缓存
/// </summary>
public class PlayerData
{
    
    /// <summary>
    /// Pending role-creation data, set by SetCreateRoleInfo and used to fill in currentRoleData
    /// when it lacks a model or name.
    /// </summary>
    private string m_createdRoleName = string.Empty;
    private int m_createdModelVisualId;
    private int m_createdHeadIcon = -1;
    private int m_createSlot = -1;
    public LoginData.PlayerRoleData m_currentRoleData = null;

    /// <summary>
    /// Kept as a string and left at "-1" until SetCurrentServerID is called.
    /// </summary>
    string m_serverID = "-1";

    private PlayerEnterSceneCache m_EnterSceneCache;

    public bool m_IsMainPlayerDoingAI = false;

    public bool IsInModelStory = false;

	private Vector3 m_MissionGridLastPos;

    //玩家自定义任务排序容器，存储任务ID
    private List<int> m_MissionSortList;
    //玩家自定义任务列表排序容器，存储任务ID
    private List<int> m_MissionListSortList;

    public PlayerData()
    {
        CleanUp();
    }

    /// <summary>
    /// Resets the creation data and drops the current role through the currentRoleData setter, so
    /// the next read rebuilds a placeholder; m_serverID and the task sort lists are not touched.
    /// </summary>
    public void CleanUp()
    {
        m_EnterSceneCache = new PlayerEnterSceneCache();
        m_createdModelVisualId = 0;
        m_createdRoleName = string.Empty;
        currentRoleData = null;
        m_createdHeadIcon = -1;
        m_createSlot = -1;
    }
    public int CreateRoleSlot { get { return m_createSlot; } set { m_createSlot = value; } }

    public int CreateRoleHeadIcon { get { return m_createdHeadIcon; } }

    /// <summary>
    /// Passing -1 for headIcon or slot keeps the current value, while model and name are always
    /// overwritten; for example, SetCreateRoleInfo(5, "A") leaves the slot as it was set earlier.
    /// </summary>
    public void SetCreateRoleInfo(int modelVisualId, string name, int headIcon = -1, int slot = -1)
    {
        m_createdModelVisualId = modelVisualId;
        m_createdRoleName = name;
        if (headIcon != -1)
        {
            m_createdHeadIcon = headIcon;
        }
        if (slot != -1)
        {
            m_createSlot = slot;
        }
    }

    public void SetCurrentServerID(string serverID)
    {
        m_serverID = serverID;
    }

    public string GetCurrentServerID()
    {
        return m_serverID;
    }

    public LoginData.PlayerRoleData currentRoleData
    {
        get
        {
            // With no role set, a placeholder is built from the pending name and model, with a
            // zeroed two-element GuildID array.
            if (m_currentRoleData == null)
            {
                ushort[] GuildID = new ushort[2];
                m_currentRoleData = new LoginData.PlayerRoleData(1, 0, m_createdRoleName, 1, m_createdModelVisualId,GuildID, 0, 0, 0, 0);
            }
			// Even a real role takes the pending model or name when its own is 0 or empty, so
			// reading this property can change the stored role.
			if( m_currentRoleData.ModelVisualID == 0 )
			{
				m_currentRoleData.ModelVisualID = m_createdModelVisualId;
			}
			if( m_currentRoleData.name.Length == 0 )
			{
				m_currentRoleData.name = m_createdRoleName;
            }
            return m_currentRoleData;
        }
        set { m_currentRoleData = value; }
    }

    public string RoleName
    {
        get { return currentRoleData.name; }
    }

    public int Profession
    {
        // Derived on every read from the model ID through Utils.GetProfessionID, so it follows
        // whatever currentRoleData returns.
        get { return (int)Utils.GetProfessionID(currentRoleData.ModelVisualID); }
    }

    public PlayerEnterSceneCache EnterSceneCache { get { return m_EnterSceneCache; } set { m_EnterSceneCache = value; } }

    public Vector3 MissionGridLastPos { get { return m_MissionGridLastPos; } set { m_MissionGridLastPos = value; } }

    public List<int> MissionSortList { get { return m_MissionSortList; } set { m_MissionSortList = value; } }

    public List<int> MissionListSortList { get { return m_MissionListSortList; } set { m_MissionListSortList = value; } }
}

public class PlayerNameRandomUtils
{
    /// <summary>
    /// Chosen by JugeRandomStrategy from the name length; it decides how many slots receive special
    /// characters.
    /// </summary>
    public enum RandomStrategy
    {
        NoPosition = 0,
        TwoPosition = 1,
        ThreePosition = 2

    }

    /// <summary>
    /// Indexes into the per-slot counts array; Count sizes that array at 3.
    /// </summary>
    public enum SpecialCharPosition
    {
        First = 0,
        Second = 1,
        Third = 2,
        Count = 3
    }

    /// <summary>
    /// Name length saved by PrepareSpecialCha; RandomCharCount uses it to pick the weight row, so
    /// it must be set first.
    /// </summary>
    private int realStrCount;

    //可替换的字段数据
    private Dictionary<int, Tab_PlayerNameSpecialCharRandom> lenght2Table = new Dictionary<int, Tab_PlayerNameSpecialCharRandom>();


    public PlayerNameRandomUtils()
    {
        Dictionary<int, List<Tab_PlayerNameSpecialCharRandom>> dataTable = TableManager.GetPlayerNameSpecialCharRandom();

        foreach (KeyValuePair<int, List<Tab_PlayerNameSpecialCharRandom>> pair in dataTable)
        {
            // Keyed by the Length field of each group's first row; groups that share a length
            // overwrite one another, so only one of them stays.
            lenght2Table[pair.Value[0].Length] = pair.Value[0];
        }
    }

    public bool CheckCanUse(int strLength)
    {
        // Lengths with no table row are never decorated; otherwise a roll in 0..99 below Rate
        // allows decoration, so Rate 30 gives about a 30% chance.
        if (lenght2Table.ContainsKey(strLength))
        {
            int random = Random.Range(0, 100);
            Tab_PlayerNameSpecialCharRandom random2Rate = lenght2Table[strLength];

            if (random < random2Rate.Rate)
            {
                
                return true;
            }
            return false;
        }
        return false;
    }

    public string PrepareSpecialCha(string currentStr)
    {
        int strCha = currentStr.Length;

        realStrCount = strCha;

        bool allow = CheckCanUse(strCha);

        if (!allow)
        {
            return currentStr;
        }

        // maxCount caps the characters added; for NoPosition, totalCount stays 0, so no IDs are
        // drawn and CombineChar gets all-zero counts.
        PlayerNameRandomUtils.RandomStrategy strategy = JugeRandomStrategy(strCha);

        int maxCount = GetMaxCharCount(strCha);
        int[] arrayPosition = new int[(int)SpecialCharPosition.Count];

        int totalCount = 0;

        switch (strategy)
        {
            case PlayerNameRandomUtils.RandomStrategy.ThreePosition:
                totalCount = ThreePositionImpl(arrayPosition, maxCount);
                break;
            case PlayerNameRandomUtils.RandomStrategy.TwoPosition:
                totalCount = TwoPositionImpl(arrayPosition, maxCount);
                break;
            case PlayerNameRandomUtils.RandomStrategy.NoPosition:
                break;
        }

        List<int> list = PrepareAllData(totalCount);

        return CombineChar(arrayPosition, list, currentStr);
    }


    public RandomStrategy JugeRandomStrategy(int strLength)
    {
        // Lengths 0 and 1 get no slots, 2 and 3 get two slots, and 4 or more get three.
        if (strLength < 2)
        {
            return PlayerNameRandomUtils.RandomStrategy.NoPosition;
        }
        else if (strLength <= 3)
        {
            return PlayerNameRandomUtils.RandomStrategy.TwoPosition;
        }

        return PlayerNameRandomUtils.RandomStrategy.ThreePosition;
    }

    /// <summary>
    /// The second slot may use only what the first left; for example, a maximum of 3 and a first
    /// count of 2 leave at most 1. The third count stays 0 from the new array.
    /// </summary>
    public int TwoPositionImpl(int[] positionCount, int maxCount)
    {
        int firstRandom = RandomCharCount(PlayerNameRandomUtils.SpecialCharPosition.First, maxCount);

        positionCount[0] = firstRandom;

        int secondRandom = RandomCharCount(PlayerNameRandomUtils.SpecialCharPosition.Second, maxCount - firstRandom);
        positionCount[1] = secondRandom;

        return firstRandom + secondRandom;
    }

    /// <summary>
    /// maxCount is reduced by each slot's count, and the cap passed for the second and third slots
    /// also subtracts the previous count again; for example, a maximum of 6 and a first count of 2
    /// give the second slot a cap of 6-2-2 = 2.
    /// </summary>
    public int ThreePositionImpl(int[] positionCount, int maxCount)
    {
        int firstRandom = RandomCharCount(PlayerNameRandomUtils.SpecialCharPosition.First, maxCount);
        positionCount[0] = firstRandom;

        maxCount = maxCount - firstRandom;

        int secondRandom = RandomCharCount(PlayerNameRandomUtils.SpecialCharPosition.Second, maxCount - firstRandom);

        positionCount[1] = secondRandom;

        maxCount = maxCount - secondRandom;

        int thirdRandom = RandomCharCount(PlayerNameRandomUtils.SpecialCharPosition.Third, maxCount - secondRandom);

        positionCount[2] = thirdRandom;

        return firstRandom + secondRandom + thirdRandom;
    }

    private int RandomCharCount(SpecialCharPosition chaPosition, int maxCharCount)
    {
        // Picks this slot's weight row from the table for the saved length; any other slot value
        // gets an empty row and so yields 0.
        int[] rate = null;

        switch (chaPosition)
        {
            case PlayerNameRandomUtils.SpecialCharPosition.First:
                rate = lenght2Table[realStrCount].First;
                break;
            case PlayerNameRandomUtils.SpecialCharPosition.Second:
                rate = lenght2Table[realStrCount].Second;
                break;
            case PlayerNameRandomUtils.SpecialCharPosition.Third:
                rate = lenght2Table[realStrCount].Third;
                break;
            default:
                rate = new int[0];
                break;
        }

        // Weighted pick in which each rate entry is a share out of 100 and the roll walks down
        // them. For example, rates {50,30} and a roll of 65 skip the first share (65-50 = 15) and
        // hit the second, giving 2 characters. A roll past every share yields 0.
        int totalWeight = Random.Range(0, 100);
        int result = -1;

        for(int i = 0; i < rate.Length; ++i)
        {
            if(totalWeight < rate[i])
            {
                result = i + 1;
                break;
            }

            totalWeight = totalWeight - rate[i];
        }

        if(result < 0)
        {
            return 0;
        }

        // The count is then clamped into 0..maxCharCount.
        result = result < maxCharCount ? result : maxCharCount;

        result = result < 0 ? 0 : result;

        return result;
    }

    public List<int> PrepareAllData(int count)
    {
        List<int> allData = new List<int>();
        int totalData = TableManager.GetSpecialNameChar().Count;

        for(int i =0; i < count; ++i)
        {
            // Integer Random.Range excludes its upper bound, so IDs run from 1 to the table count
            // minus 1, and repeats are possible.
            int randomIndex = Random.Range(1, totalData);

            allData.Add(randomIndex);
        }

        return allData;
    }

    public int GetMaxCharCount(int currentLength)
    {
        // The dictionary indexer throws KeyNotFoundException for a length with no row;
        // PrepareSpecialCha only gets here after CheckCanUse has found one.
        return lenght2Table[currentLength].Max;
    }

    private string CombineChar(int[] positionCount, List<int> allData, string currentStr)
    {
        StringBuilder strBuilder = StringBuilderCache.Acquire(256);

        string left;
        string right;

        GetPartStr(currentStr, out left, out right);

        


        // IDs are consumed in order: the first slot's count from the start of allData, then the
        // second slot's, then the third's.
        string strBuilder3 = PrepareOnePositionStr(allData, 0 , positionCount[0]);
        string strBuilder2 = PrepareOnePositionStr(allData, positionCount[0], positionCount[1]);
        string strBuilder1 = PrepareOnePositionStr(allData, positionCount[0] + positionCount[1], positionCount[2]);
        
        // The output order is third-slot text, left part, second-slot text, right part, first-slot
        // text; for example, "ABCD" with one character per slot becomes x3 + "AB" + x2 + "CD" +
        // x1.
        strBuilder.Append(strBuilder1);
        strBuilder.Append(left);

        strBuilder.Append(strBuilder2);
        strBuilder.Append(right);

        strBuilder.Append(strBuilder3);

        string str = strBuilder.ToString();
        StringBuilderCache.Release(strBuilder);
        return str;
    }

    private void GetPartStr(string currentStr,out string leftStr, out string rightStr)
    {
        int strLen = currentStr.Length;

        // Names of three or fewer characters are not split, so all of the name is in rightStr;
        // longer names split after the second character, so "ABCDE" becomes "AB" and "CDE".
        if (strLen <= 3)
        {
            rightStr = currentStr;
            leftStr = string.Empty;
        }
        else
        {
            rightStr = currentStr.Substring(2);
            leftStr = currentStr.Substring(0, 2);
        }
    }

    private string PrepareOnePositionStr(List<int> allData, int startIndex, int count)
    {
        StringBuilder strBuilder = StringBuilderCache.Acquire(256);

        // A zero count or a start index past the end of the list yields an empty string.
        if (count == 0 || startIndex >= allData.Count)
        {
            return string.Empty;
        }

        for (int i = 0; i < count; ++i)
        {
            int realIndex = startIndex + i;
            if (startIndex + i > allData.Count)
            {
                Debug.LogError("PrepareOnePositionStr data is out of index");
            }
            // IDs with no table row add nothing, so the result can hold fewer than count entries.
            Tab_SpecialNameChar realData = TableManager.GetSpecialNameCharByID(allData[realIndex], 0);
            if (realData != null)
            {

                strBuilder.Append(realData.Desc);
            }
        }


        string str = strBuilder.ToString();
        StringBuilderCache.Release(strBuilder);
        return str;
    }
}
