/*
 * Runs a photo mode. StartScreenPhoto hides characters that should not appear, hides the base UI
 * and name boards, and attaches an ImageFilterEffect to the main camera; FinishScreenPhoto undoes
 * this. CaptureScreen copies the rendered frame into texture and sets file_name, so it must finish
 * before SavePhoto or SharePhoto. Those two encode the image as JPEG and either hand it to the
 * platform saver or write it to disk for WeChat sharing. inPose, ife and bshow_weapon carry state
 * between these calls.
 */
using System;
using System.Collections;

using System.IO;

using UnityEngine;
using GCGame;
using GCGame.Table;

public class Photographer : MonoBehaviour
{
    private int width = 0; 
    private int height = 0;
    private const int MAX_WIDTH = 1920;

    public Texture2D texture = null;
    public bool inPose = false;
    private string file_name = string.Empty;

    public ImageFilterEffect     ife = null;
    public HDREffect             hdr = null;

    private bool bshow_weapon = true;

     
    // Use this for initialization
    void Awake()
    {
        width = (int)NGUITools.screenSize.x;
        height = (int)NGUITools.screenSize.y;  
    }

    void Start()
    {
    }

    public void GetScreenTexture(string strfun)
    {
        StartCoroutine(CaptureScreen(strfun));
    }

    public IEnumerator CaptureScreen(string strfun)
    {      
        // Waits for the end of the frame so ReadPixels reads a fully rendered image.
        yield return new WaitForEndOfFrame();
        
        if (texture == null)
        {
            texture = new Texture2D((int)NGUITools.screenSize.x,(int)NGUITools.screenSize.y, TextureFormat.RGB24, false);
        }
        else if (width != (int)NGUITools.screenSize.x || height != (int)NGUITools.screenSize.y)
        {            
            // The texture is kept between captures and resized only when the screen size differs
            // from the last capture.
            texture.Resize((int)NGUITools.screenSize.x , (int)NGUITools.screenSize.y);
        }


        width = (int)NGUITools.screenSize.x;
        height = (int)NGUITools.screenSize.y;


        texture.ReadPixels(new Rect(0, 0, width, height), 0, 0, false);
        texture.Apply();

        // The Lua function named by strfun is called after the texture is filled but before
        // file_name is updated for this capture.
        LuaManager.GetInstance().CallFunction(strfun);

        DateTime date;
        date = System.DateTime.Now;

        // Fields are not zero-padded, and year and month are left out; day 5 at 14:03:09 gives
        // image51439.png.
        file_name = string.Format("image{0}{1}{2}{3}.png", date.Day, date.Hour, date.Minute, date.Second);
    }

    byte[] GetTextureBytes()
    {
        // Wider images are scaled to a width of 1920 with the same aspect ratio, so 2560x1440
        // becomes 1440 / 2560 * 1920 = 1080 high. The scaled copy is destroyed after encoding.
        // Both branches encode JPEG at quality 50.
        if (width > MAX_WIDTH)
        {
            int targetHeight = (int)(NGUITools.screenSize.y / NGUITools.screenSize.x * MAX_WIDTH);

            Texture2D texture2d = ScaleTexture(texture, MAX_WIDTH, targetHeight);
            byte[] result = texture2d.EncodeToJPG(50);
            GameObject.Destroy(texture2d);

            return result;
        }
        else 
        {
            byte[] result = texture.EncodeToJPG(50);
            return result;
        }
    }

    public void SavePhoto()
    { 
        byte[] pBuffers = GetTextureBytes();
        PlatformHelper.Instance().SavePhoto(pBuffers, file_name);
    }

    public void SharePhoto()
    {
        byte[] pBuffers = GetTextureBytes();

        string  docu_path = Application.persistentDataPath;
        if (!Directory.Exists(docu_path))
        {
            Directory.CreateDirectory(docu_path);
        }

        // The file goes under persistentDataPath with the name from the last capture, then is
        // shared as an image file.
        docu_path = docu_path + "/" + file_name;
        File.WriteAllBytes(docu_path, pBuffers);

        int type = (int)SYVETRALibs.ShareCallbackType.IMG_FILE;
        SYVETRALibs.WeChatShare(docu_path, type, string.Empty,null);    //phtot need share.      
    }


    public void StartScreenPhoto()
    {
        inPose = true;
        // Characters that fail isNeedShowInCamera lose their model and effects for the pose.
        // Partners are skipped and keep their visibility.
        foreach (var item in Singleton<ObjManager>.Instance.allClientChaIdInScene)
        {
            ClientCha cha = item.Value as ClientCha;
            if (cha != null)
            {
                if (IsNeedIgnoreCha(cha))
                {
                    continue;
                }
                if (cha.clientChaType == GlobalDefine.ClientChaType.ClientCha_OtherPlayer)
                {
                    cha.SetChaRelationType();
                }

                if (!cha.isNeedShowInCamera() )
                {
                    cha.HideOrShowModel(false);
                    cha.HideOrShowEffect(false);
                }
            }
        }
        
		//图片合并时，需要关闭的资源
        UtilsForLua.IsHideBaseLayer(true);
        HeadInfoManager.ShowOrHideNameBoard(false);

        // A filter component from an earlier start is destroyed first, so a repeated start does
        // not stack a second one.
        if (ife != null)
        {
            GameObject.Destroy(ife);
            ife = null;
        }         

        ife = GameManager.gameManager.ActiveScene.MainCamera.gameObject.AddComponent<ImageFilterEffect>();        
        if (PlayerPreferenceData.CameraDOF == (int)GlobalDefine.CarmeraDofState.CameraDOF_On)
        {
            ife.OpenEffect("DepthOfField");
            MainCameraControl.Instance().SetDOFParams();
        }

        // ShowOrHideWeapon does nothing when the flag already matches. Resetting the flag to true
        // (the visible state) lets a hide request take effect when the camera is not on the
        // player's own view.
        bshow_weapon = true;
        ShowOrHideWeapon(PlayerPreferenceData.CameraLook == (int)GlobalDefine.CarmeraLookState.CameraLook_My);

    }

    public void FinishScreenPhoto()
    {
        inPose = false;
        foreach (var item in Singleton<ObjManager>.Instance.allClientChaIdInScene)
        {
            ClientCha cha = item.Value as ClientCha;
            // Only NPCs get their model and effects back here.
            if (cha != null && cha.clientChaType == GlobalDefine.ClientChaType.ClientCha_NPC)
            {
                cha.HideOrShowModel(true);
                cha.HideOrShowEffect(true);
            }
        }
        //合拍结束时，资源的恢复
        UtilsForLua.IsHideBaseLayer(false);
        HeadInfoManager.ShowOrHideNameBoard(true);

        if (ife != null)
        {
            ife.CloseEffect("DepthOfField");
            ife.CloseEffect("LOMO");
            ife.CloseEffect("WarmToned");
            ife.CloseEffect("ColdToned");
            ife.CloseEffect("HDREffect");
            GameObject.Destroy(ife);
            ife = null;
        }

        if (!bshow_weapon)
        {
            ShowOrHideWeapon(true);
        }

        // The captured texture is destroyed at the end of the session, so a new capture is needed
        // before the next save or share.
        GameObject.Destroy(texture);
    }

    /// <summary>
    /// 刷新对象显示
    /// </summary>
    public void RefreshObjShowOrHide()
    {
        // Acts only during a pose. It re-applies visibility per character, and the depth-of-field
        // and weapon settings, from the current preferences.
        if (inPose)
        {
            foreach (var item in Singleton<ObjManager>.Instance.allClientChaIdInScene)
            {
                ClientCha cha = item.Value as ClientCha;
                if (cha != null )
                {
                    if (IsNeedIgnoreCha(cha))
                    {
                        continue;
                    }
                    if (cha.clientChaType == GlobalDefine.ClientChaType.ClientCha_OtherPlayer)
                    {
                        cha.SetChaRelationType();
                        // Other players stay visible only when they are in AutoHideChaHandler's
                        // show list and also pass isNeedShowInCamera; every other character
                        // follows isNeedShowInCamera alone.
                        bool tIsShowModel = Singleton<AutoHideChaHandler>.Instance.IsInShowModelList(cha.objID) && cha.isNeedShowInCamera();
                        cha.HideOrShowModel(tIsShowModel);
                        cha.HideOrShowEffect(tIsShowModel);
                    }
                    else
                    {
                        cha.HideOrShowModel(cha.isNeedShowInCamera());
                        cha.HideOrShowEffect(cha.isNeedShowInCamera());
                    }
                }
            }
            if (ife != null)
            {
                if (PlayerPreferenceData.CameraDOF == (int)GlobalDefine.CarmeraDofState.CameraDOF_On)
                {
                    ife.OpenEffect("DepthOfField");
                    MainCameraControl.Instance().SetDOFParams();
                }
                else
                {
                    ife.CloseEffect("DepthOfField");
                }
            }
           
            ShowOrHideWeapon(PlayerPreferenceData.CameraLook == (int)GlobalDefine.CarmeraLookState.CameraLook_My);
        }
    }

    /// <summary>
    /// 打开滤镜效果
    /// </summary>
    /// <param name="effect"></param>
    public void OpenEffect(string effect)
    {
        if (ife != null)
        {
            ife.OpenEffect(effect);
        }
    }

    /// <summary>
    /// 关闭滤镜效果
    /// </summary>
    /// <param name="effect"></param>
    public void CloseEffect(string effect)
    {
        if (ife != null)
        {
            ife.CloseEffect(effect);
        }
    }

    /// <summary>
    /// 清除默认滤镜
    /// </summary>
    public void ClearAllFliter()
    {
        if (ife != null)
        {
            ife.CloseEffect("LOMO");
            ife.CloseEffect("WarmToned");
            ife.CloseEffect("ColdToned");
            ife.CloseEffect("HDREffect");
        }        
    }

    /// <summary>
    /// 设置滤镜参数
    /// </summary>
    /// <param name="name"></param>
    /// <param name="vec"></param>
    public void SetFliterParams(string name, Vector4 vec)
    {
        if (ife != null)
        {
            ife.SetEffectParameter(name, string.Empty, vec);
        }
    }

    Texture2D ScaleTexture(Texture2D source,int targetWidth,int targetHeight)
    {
        // Builds the copy pixel by pixel from bilinear samples at normalised coordinates j/width
        // and i/height, so the source must be readable on the CPU. The result keeps the source
        // format.
        Texture2D result = new Texture2D(targetWidth,targetHeight,source.format,false);

        float incX = (1.0f /(float) targetWidth);
        float incY = (1.0f /(float) targetHeight);

        for (int i = 0; i < result.height; ++i)
        {
            for (int j = 0; j < result.width; ++j)
            {
                Color newColor = source.GetPixelBilinear((float)j /(float) result.width, (float)i /(float) result.height);
                result.SetPixel(j, i, newColor);
            }
        }

        result.Apply();
        return result;
    }
    
    public bool IsNeedShowShareBtn()
    {
        return SYVETRALibs.IsWeChatEnvironmentOK();
    }

    public void ShowOrHideWeapon(bool bshow)
    {
        if (bshow_weapon == bshow)
        {
            return;
        }
        var player = ClientNetMng.GetInstance().clientCI.GetClientCha();

        // With no player character the flag stays unchanged, so the next call tries again.
        if (player)
        {
            player.visualManager.EnableEquipVisual(GlobalDefine.EquipVisual.EQUIPVISUAL_WEAPON, bshow);
            bshow_weapon = bshow;
        }
    }

    /// <summary>
    /// 判断对象是否需要忽略
    /// </summary>
    /// <param name="cha"></param>
    /// <returns></returns>
    public bool IsNeedIgnoreCha(ClientCha cha)
    {
        // Returns true only for the player's partners, which StartScreenPhoto and
        // RefreshObjShowOrHide skip.
        if (cha.IsParter())
        {
            //玩家伙伴不需要被自动隐藏
            return true;
        }
        return false;
    }
}
