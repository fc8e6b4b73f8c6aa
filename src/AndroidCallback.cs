/*
 * Keeps one instance that survives scene loads and receives string messages: both memory-warning
 * handlers pass a trim level to GameManager, message results go to SYVETRALibs, and collector
 * results are only logged.
 */
using UnityEngine;

public class AndroidCallback : MonoBehaviour
{
    /// <summary>  
    /// 关闭-UI隐藏  
    /// </summary>  
    public const int TRIM_MEMORY_UI_HIDDEN = 20;
    /// <summary>  
    /// 运行-内存中等  
    /// </summary>  
    public const int TRIM_MEMORY_RUNNING_MODERATE = 5;
    /// <summary>  
    /// 运行-内存较低  
    /// </summary>  
    public const int TRIM_MEMORY_RUNNING_LOW = 10;
    /// <summary>  
    /// 运行-内存特别低  
    /// </summary>  
    public const int TRIM_MEMORY_RUNNING_CRITICAL = 15;
    /// <summary>  
    /// 后台-已退后台  
    /// </summary>  
    public const int TRIM_MEMORY_BACKGROUND = 40;
    /// <summary>  
    /// 后台-系统开始杀进程  
    /// </summary>  
    public const int TRIM_MEMORY_MODERATE = 60;
    /// <summary>  
    /// 后台-随时要被杀  
    /// </summary>  
    public const int TRIM_MEMORY_COMPLETE = 80;

    private static AndroidCallback m_instance = null;

    public static AndroidCallback Instance()
    {
        // Returns null until the first instance's Awake has run.
        return m_instance;
    }

    void Awake()
    {
        // A later copy destroys its whole GameObject and returns before registering, so the first
        // instance stays the singleton.
        if (null != m_instance)
        {
            GameObject.Destroy(this.gameObject);
            return;
        }

        m_instance = this;
        GameObject.DontDestroyOnLoad(this.gameObject);
    }

    /// <summary>
    /// 收集结果
    /// </summary>
    public void CollectorCallbackResult(string str)
    {
        Debug.Log("CollectorCallbackResult:" + str);
    }

    /// <summary>
    /// 安卓平台内存警告
    /// </summary>
    public void OnLowMemory(string param)
    {
        // The param string is ignored, so this always reports the most severe level, 80.
        GameManager.gameManager.OnLowMemoryWarning(TRIM_MEMORY_COMPLETE);
    }

    /// <summary>
    /// 安卓平台内存警告
    /// </summary>
    public void OnTrimMemory(string param)
    {
        int level = 0;
        // A non-numeric param or a null GameManager drops the warning; for example "15" forwards
        // level 15, which is TRIM_MEMORY_RUNNING_CRITICAL.
        if (int.TryParse(param, out level) && (null != GameManager.gameManager))
        {
            GameManager.gameManager.OnLowMemoryWarning(level);
        }
    }


    public void RecvMsgResult(string msg)
    {
        SYVETRALibs.RecvResult(msg);
    }
}
