/*
 * Holds one user's saved last-login day and writes or reads it as a LastDayOfYear XML child
 * element.
 */
using System.Xml;



public class ClientSaveDataItem
{
    private int m_lastDayOfYear;// 上次登陆第几天（新手引导用存储需求）

    public ClientSaveDataItem()
    {
    }

    public int LastDayOfYear
    {
        get { return m_lastDayOfYear; }
        set { m_lastDayOfYear = value; }
    }

    public void Save(XmlDocument xml, XmlElement fatherElement)
    {
        XmlElement lastDayOfYear = xml.CreateElement("LastDayOfYear");
        lastDayOfYear.InnerText = LastDayOfYear.ToString();
        fatherElement.AppendChild(lastDayOfYear);
    }
    public void Read(XmlElement element)
    {
        // Elements with other names are ignored; Convert.ToInt32 throws FormatException on
        // non-numeric text.
        if (element.Name == "LastDayOfYear")
        {
            string dayOfYear = element.InnerText;
            LastDayOfYear = System.Convert.ToInt32(dayOfYear);        
        }
    }
}
