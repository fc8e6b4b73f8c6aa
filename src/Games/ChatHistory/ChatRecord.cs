/*
 * Keeps a list of recent chat speakers, each a guid and name pair, in the order they were added.
 * Add drops the oldest entry when 99 or more are held, then appends, and it does not check for
 * duplicate guids. A LastSpeaker counts as invalid while its guid is ulong.MaxValue, the value
 * CleanUp sets.
 */
using System.Collections.Generic;

namespace Games.ChatHistory
{
    /// <summary>
    /// 单个历史聊天记录
    /// </summary>
    public struct LastSpeaker
    {
        private ulong m_Guid;
        private string m_Name;

        // 单个数据清理， 恢复到非法初始化
        public void CleanUp()
        {
            // ulong.MaxValue is the invalid marker that IsValid tests.
            m_Guid = ulong.MaxValue;
            m_Name = string.Empty;
        }

        public bool IsValid()
        {
            if (m_Guid == ulong.MaxValue)
                return false;
            return true;
        }

        public ulong Guid
        {
            get
            {
                return m_Guid;
            }
            set
            {
                m_Guid = value;
            }
        }
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

    }

    public class LastSpeakerRecord
    {
        private List<LastSpeaker> m_LastSpeakerList = new List<LastSpeaker>();
        public LastSpeakerRecord()
        { }

        public List<LastSpeaker> LastSpeakerList
        {
            get
            {
                return m_LastSpeakerList;
            }
            set
            {
                m_LastSpeakerList = value;
            }
        }

        public void Add(ulong guid, string name)
        {
            // Example: with 99 entries, index 0 (the oldest) is removed before appending, so the
            // count stays at 99.
            if (m_LastSpeakerList.Count >= 99)
            {
                m_LastSpeakerList.RemoveAt(0);
            }

            LastSpeaker spk = new LastSpeaker();
            // CleanUp resets the struct, and both fields are then overwritten, so a guid of
            // ulong.MaxValue still gives an invalid entry.
            spk.CleanUp();
            spk.Guid = guid;
            spk.Name = name;
            m_LastSpeakerList.Add(spk);
        }

        public bool IsExist(ulong guid )
        {
            // This is a linear scan that returns on the first matching guid and returns false for
            // an empty list.
            for(int i=0; i<m_LastSpeakerList.Count; i++)
            {
                if (m_LastSpeakerList[i].Guid == guid)
                    return true;
            }
            return false;
        }

        public void ClearData()
        {
            m_LastSpeakerList.Clear();
        }
    }


}
