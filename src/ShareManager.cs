/*
 * Captures a screen region into one reused texture and shares it through WeChat or saves it to the
 * photo album. BlendTexture starts a coroutine that reads the pixels at the end of the frame,
 * records the size and a time-based file name, then calls a Lua function by name. SaveTexture and
 * the image WeChatShare read that state, so they need a finished capture first. Both encode the
 * texture to JPG, downscaling first on wide screens. The image share stores a Lua callback name
 * that ShareResult fires once with the error code.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using GCGame;

public class ShareManager : MonoBehaviour {

    public enum WeChatShareType
    {
        //分享给朋友
        ToFriend,
        //分享到朋友圈
        ToFriendCircle,
    }


    private string file_name = string.Empty;
    private int width;
    private int height;
    private Texture2D texture;
    private const int MAX_WIDTH = 1920;

    private string shareResultCallback;

    void Awake()
    {

    }

    void Start()
    {

    }

    public void BlendTexture(string strfun, int x, int y, int w, int h)
    {

        StartCoroutine(Blend(strfun, x, y, w, h));
    }

    public IEnumerator Blend(string strfun, int x, int y, int w, int h)
    {

        // ReadPixels has to run after rendering finishes for the frame, or it would read an
        // incomplete image.
        yield return new WaitForEndOfFrame();
        if (texture == null)
        {
            texture = new Texture2D(w, h, TextureFormat.RGB24, false);
        }
        else
        {
            // The same texture is kept across captures and only resized to the new region, until
            // Clean destroys it.
            texture.Resize(w, h);
        }
        width = w;
        height = h;
        // The rect is in screen pixels with Unity's bottom-left origin, and it is copied to the
        // texture's own origin.
        texture.ReadPixels(new Rect(x, y, w, h), 0, 0, false);
        texture.Apply();
        DateTime now = new DateTime();
        now = DateTime.Now;
        // Fields are not zero-padded, so day 5 at 14:03:09 gives image51439.png.
        file_name = string.Format("image{0}{1}{2}{3}.png", now.Day, now.Hour, now.Minute, now.Second);
        LuaManager.GetInstance().CallFunction(strfun);
    }

    /// <summary>
    /// 清理texture
    /// </summary>
    public void Clean()
    {
        Destroy(texture);
    }

    /// <summary>
    /// 获取稳定的图片数据
    /// </summary>
    /// <returns></returns>
    private byte[] GetTextureBytes()
    {
        // The test uses the screen width, not the captured width. The scaled height keeps the
        // aspect ratio, so a 2560x1440 capture becomes 1920x1080.
        if (NGUITools.screenSize.x > MAX_WIDTH)
        {
            int newHeight = (int)((float)height / (float)width * MAX_WIDTH);

            Texture2D newTexture = ScaleTexture(texture, MAX_WIDTH, newHeight);
            byte[] buffer = newTexture.EncodeToJPG(80);
            // Only the temporary scaled copy is destroyed; the captured texture stays for later
            // saves or shares.
            Destroy(newTexture);
            return buffer;
        }
        else
        {
            byte[] buffer = texture.EncodeToJPG(80);
            return buffer;
        }
    }
    /// <summary>
    /// 保存图片到本地相册  
    /// </summary>
    public void SaveTexture()
    {
        byte[] buffer = GetTextureBytes();
        PlatformHelper.Instance().SavePhoto(buffer, file_name);
    }

    /// <summary>
    /// 不同平台下截屏分享功能的实现
    /// </summary>
    /// <param name="shareType"></param>
    public void WeChatShare(WeChatShareType shareType, string url, string content, string title, string urlIcon)
    {
        int shareScene = GetShareScene(shareType);

        // Link share: it passes the url, title and icon with type 3 and registers no result
        // callback.
        SYVETRALibs.WeChatShare(url, shareScene, content, null, 3, title, urlIcon);
    }

    public void WeChatShare(WeChatShareType shareType, string shareText, string callbackFunc)
    {
        byte[] buffer = GetTextureBytes();

        string path = Application.persistentDataPath;
        if (!System.IO.Directory.Exists(path))
        {
            System.IO.Directory.CreateDirectory(path);
        }
        // The encoded image is written to persistent storage under the captured file name, because
        // the share call takes a file path.
        path = path + "/" + file_name;
        System.IO.File.WriteAllBytes(path, buffer);

        // Only one callback name is kept, so a second share before a result arrives replaces the
        // first.
        shareResultCallback = callbackFunc;

        int shareScene = GetShareScene(shareType);
        SYVETRALibs.WeChatShare(path, shareScene, shareText, ShareResult, 1, string.Empty, string.Empty);
    }

    private int GetShareScene(WeChatShareType shareType)
    {
        int shareScene = 0;

        return shareScene;
    }

    public void ShareResult(int errCode)
    {
        // A result with no stored callback, such as a repeat after the name was cleared, is
        // ignored.
        if (shareResultCallback == null)
            return;

        LuaManager.GetInstance().CallFunction(shareResultCallback, errCode);
        shareResultCallback = null;
    }


    /// <summary>
    /// 按比例缩放图片
    /// </summary>
    /// <param name="source"></param>
    /// <param name="targetWidth"></param>
    /// <param name="targetHeight"></param>
    /// <returns></returns>
    private Texture2D ScaleTexture(Texture2D source, int targetWidth, int targetHeight)
    {
        Texture2D result = new Texture2D(targetWidth, targetHeight, source.format, false);

        float incX = (1.0f / (float)targetWidth);
        float incY = (1.0f / (float)targetHeight);

        for (int i = 0; i < result.height; ++i)
        {
            for (int j = 0; j < result.width; ++j)
            {
                // Sampling at j / width puts coordinates between 0 and (w - 1) / w; for width 1920
                // the last column reads u = 1919 / 1920.
                Color newColor = source.GetPixelBilinear((float)j / (float)result.width, (float)i / (float)result.height);
                result.SetPixel(j, i, newColor);
            }
        }

        result.Apply();

        return result;
    }

    /// <summary>
    /// 询问微信环境的问题
    /// </summary>
    /// <returns></returns>
    public bool IsWeChatEnvironmentOK()
    {
        bool isOK = false;
        isOK = SYVETRALibs.IsWeChatEnvironmentOK();
        return isOK;
    }

    /// <summary>
    /// 根据实际像素和逻辑像素计算出来的比例
    /// </summary>
    /// <returns></returns>
    public float GetPixelSizeAdjustment()
    {
        UIRoot uiRoot = null;
        for (int i = 0; i < UIRoot.list.Count; ++i)
        {
            // The first live UIRoot whose scaling isn't Flexible wins; with none, the method
            // returns 1.
            if (UIRoot.list[i] != null && UIRoot.list[i].scalingStyle != UIRoot.Scaling.Flexible)
            {
                uiRoot = UIRoot.list[i];
                break;
            }
        }

        if (uiRoot == null)
            return 1f;

        return uiRoot.pixelSizeAdjustment;
    }
}
