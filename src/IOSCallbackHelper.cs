/*
 * Lives across scene loads to receive string messages, passing SDK results on to
 * SYVETRALibs.RecvResult and numeric low-memory levels on to GameManager.
 */
using UnityEngine;

public class IOSCallbackHelper : MonoBehaviour
{
	void Awake()
	{
        //¹Ø¼üÊÇÕâ¸öÁË£¬²»Ëæ×Å³¡¾°Éý¼¶¶øÏú»Ù£¬±£Ö¤»ØµôSDKµÄÊ±ºòÓÐÓÃ
	    DontDestroyOnLoad(gameObject);
	}

	public void RecvMsgResult(string msg)
    	{
    		SYVETRALibs.RecvResult(msg);
    	}

    public void OnIOSLowMemoryWarning(string levelInfo)
    {
        if (null != GameManager.gameManager)
        {
            int level = 0;
            // A level string that is not an integer is ignored, and no warning is raised.
            if (int.TryParse(levelInfo, out level))
            {
                GameManager.gameManager.OnLowMemoryWarning(level);
            }
        }
    }
}
