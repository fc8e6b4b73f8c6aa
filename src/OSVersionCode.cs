using System;
using System.Text.RegularExpressions;
using UnityEngine;

  
/// <summary>  
/// 获取Android OS版本.  
/// </summary>  
internal sealed class OSVersionCode : Singleton<OSVersionCode>
{  
    /// <summary>
    /// Holds the major version from the first number in the OS string, or 0 if there is none.
    /// </summary>
    private int _os_version;

    public OSVersionCode()
    {  
        string operationSystem = SystemInfo.operatingSystem;
        Debug.Log(operationSystem);
        Regex re = new Regex(@"[0-9.]+");  
        // The first number in the string is the OS version, with or without a dot; later ones are skipped.
        foreach (Match ma in re.Matches(operationSystem))  
        {  
            if (ma.Value.Trim('.').Length > 0)  
            {  
                string[] vs = ma.Value.Trim('.').Split('.');  
                int version;
                // For a match like "4.4.2" this keeps 4. A failed parse gives 0.
                Int32.TryParse(vs[0], out version);
                _os_version = version;

                Debug.Log(version);
                break;
            }  
        }  
    }

    public int GetOperationSystemVersion
    {
        get { return _os_version; }
    }
}
