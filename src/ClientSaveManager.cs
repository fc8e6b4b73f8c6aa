/*
 * Keeps per-GUID ClientSaveDataItem records in one XML file under the app's persistent data
 * folder. The map is static, loaded lazily on first use and then reused; AddClientSaveDataInfo
 * replaces one entry and rewrites the whole file from the map, while the GetClentSaveDataItem
 * overloads only read it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;

public class ClientSaveManager
{
    private static string ClientConfigFileName = "ClientConfig.data";                   // Client xml

    private static ClientSaveManager m_Instance;

    private static Dictionary<string, ClientSaveDataItem> m_ClientConfigMap;

    public ClientSaveManager()
    {
    }

    public static ClientSaveManager Instance()
    {
        if (m_Instance == null)
        {
            m_Instance = new ClientSaveManager();
        }
        return m_Instance;
    }

    public static string DataPath
    {
        get { return Application.persistentDataPath + "/UserData/"; }
    }

    public void AddClientSaveDataInfo(string guid, ClientSaveDataItem curData)
    {
        // Loading first keeps entries already on disk from being dropped when the file is
        // rewritten.
        m_ClientConfigMap = GetClentSaveDataItem();
        if (m_ClientConfigMap.ContainsKey(guid))
        {
            m_ClientConfigMap.Remove(guid);
        }
        m_ClientConfigMap.Add(guid, curData);

        if (!Directory.Exists(DataPath))
        {
            Directory.CreateDirectory(DataPath);
        }

        XmlDocument xml = new XmlDocument();
        XmlElement root = xml.CreateElement("SkillBarSetInfo");
        xml.AppendChild(root);

        foreach (string key in m_ClientConfigMap.Keys)
        {
            // Each key becomes part of an element name, so a GUID with characters not allowed in
            // XML names makes CreateElement throw.
            XmlElement element = xml.CreateElement("GUID" + key);
            root.AppendChild(element);
            ClientSaveDataItem item = m_ClientConfigMap[key] as ClientSaveDataItem;
            if (item != null)
            {
                item.Save(xml, element);
            }
        }

        xml.Save(DataPath + ClientConfigFileName);
    }

    /// <summary>
    /// 根据guid查找数据，没有则返回null
    /// </summary>
    /// <param name="guid"></param>
    public ClientSaveDataItem GetClentSaveDataItem(string guid)
    {
        Dictionary<string, ClientSaveDataItem> map = GetClentSaveDataItem();
        if (map != null && map.ContainsKey(guid))
        {
            return map[guid] as ClientSaveDataItem;
        }
        return null;
    }

    public Dictionary<string, ClientSaveDataItem> GetClentSaveDataItem()
    {
        if (m_ClientConfigMap != null)
        {
            return m_ClientConfigMap;
        }

        m_ClientConfigMap = new Dictionary<string, ClientSaveDataItem>();
        XmlDocument xmldoc = new XmlDocument();
        // A null resolver stops Load from fetching external DTDs or entities.
        xmldoc.XmlResolver = null;
        try
        {
            xmldoc.Load(DataPath + ClientConfigFileName);
        }
        catch (Exception)
        {
            // A missing or malformed file yields an empty map, which stays cached, so the file is
            // not retried.
            return m_ClientConfigMap;
        }

        foreach (XmlElement iterGuidElement in xmldoc.FirstChild.ChildNodes)
        {
            // Drops the 4-character GUID prefix written by AddClientSaveDataInfo, recovering the
            // key.
            string strGUID = iterGuidElement.Name.Substring(4);
            ClientSaveDataItem saveInfo = new ClientSaveDataItem();

            foreach (XmlElement iterElement in iterGuidElement)
            {
                saveInfo.Read(iterElement);
            }

            m_ClientConfigMap.Add(strGUID, saveInfo);
        }

        return m_ClientConfigMap;
    }
}
