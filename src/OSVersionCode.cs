using System;
using System.Text.RegularExpressions;
using UnityEngine;

  
/// <summary>  
/// 获取Android OS版本.  
/// </summary>  
internal sealed class OSVersionCode : Singleton<OSVersionCode>
{  
    /// <summary>
    /// Holds the major version from the last dotted number in the OS string, or 0 if there is none.
    /// </summary>
    private int _os_version;

    public OSVersionCode()
    {  
        string operationSystem = SystemInfo.operatingSystem;
        Debug.Log(operationSystem);
        Regex re = new Regex(@"[0-9.]+");  
        // Only matches containing a dot count, so a build or API number like "28" is skipped.
        foreach (Match ma in re.Matches(operationSystem))  
        {  
            if (ma.Value.Contains("."))  
            {  
                string[] vs = ma.Value.Split('.');  
                int version;
                // For a match like "4.4.2" this keeps 4. A failed parse gives 0 and overwrites any
                // earlier value.
                Int32.TryParse(vs[0], out version);
                _os_version = version;

                Debug.Log(version);
            }  
        }  
    }

    public int GetOperationSystemVersion
    {
        get { return _os_version; }
    }
}
