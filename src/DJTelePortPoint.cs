/*
 * Spawns the teleport points of the current scene and sends a teleport request when the main
 * player comes near one. InitTeleports replaces the shared root and queues an asynchronous model
 * load. The load callback clones the model once per table row and passes the row to RefreshInfo,
 * which also builds a name board through Holder. FixedUpdate measures the horizontal distance to
 * the player. While online, it sends the trigger packet, plays a sound and stops auto search, then
 * disarms the point for 3 seconds.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GCGame;
using GCGame.Table;
using Protocol;
using Games.Scene;

public class DJTelePortPoint : MonoBehaviour
{
    private float m_fLastInvaildTime = 0.0f;
    /// <summary>
    /// Separate from Holder. OnEnable and OnDisable act on it only if something else assigns it.
    /// </summary>
    public UIHeadInfoHolder HeadInfoLogic = null;
    public string Name;
    public int TeleportID = -1;
    public int ActiveRadius = 3;
    private bool m_bValid = true;
    public string Title = string.Empty;
    private Transform m_MainPlayerTransform = null;
    private Transform m_TeleportTransform = null;
    public Tab_Teleport portalData = null;
    /// <summary>
    /// Created with the component, filled by InitNameBord, and released and set to null in
    /// OnDestroy.
    /// </summary>
    public UIHeadInfoHolder Holder = new UIHeadInfoHolder();
    Vector3 posForDistance;
    /// <summary>
    /// 传送点的对象引用
    /// </summary>
    static public GameObject telePortRoot = null;
    public static bool IsCanPlaySounds;

    #region Teleports Relate

    /// <summary>
    /// 初始化传送点列表，包括创建Root，内部Item的信息等
    /// </summary>
    static public void InitTeleports(int runingScene)
    {
        if (telePortRoot)
        {
            UnityEngine.Object.Destroy(telePortRoot);
        }

        List<Tab_Teleport> saveTeleports = TableTools.GetSenceTeleport(runingScene);

        if (saveTeleports.Count <= 0)
            return;

        // Passed to LoadTelePortBack as param1, with the scene id as param2.
        telePortRoot = new GameObject("telePortRoot");

        // 读取传送点资源
        BundleManager.LoadModelInQueue("CJ_ChuanSongZhen", true, LoadTelePortBack, telePortRoot.transform, runingScene);
    }

    static private void LoadTelePortBack(string modelName, UnityEngine.Object resObj, object param1, object param2, object param3 = null)
    {
        // Results for a scene that is no longer running are dropped.
        if (modelName == "CJ_ChuanSongZhen"&& (int)param2 == GameManager.gameManager.RunningScene)
        {
            List<Tab_Teleport> saveTeleports = TableTools.GetSenceTeleport(GameManager.gameManager.RunningScene);

            for (int i = 0; i < saveTeleports.Count; i++)
            {
                GameObject newObj = UnityEngine.Object.Instantiate(resObj, param1 as Transform) as GameObject;

                newObj.transform.position = new Vector3(saveTeleports[i].SrcPosX, saveTeleports[i].SrcPosY, saveTeleports[i].SrcPosZ);
				
                // 设置传送对象属性
                DJTelePortPoint component = newObj.GetComponent<DJTelePortPoint>();
                // The component must already be on the model. A clone without it gets no table row
                // and no name board. The radius here is fixed at 2.
                if (component != null)
                {
                    component.RefreshInfo(saveTeleports[i], 2);
				}
            }
        }
    }
    #endregion

    #region Mono
    public void Awake()
    {
        m_TeleportTransform = gameObject.transform;
    }



    public bool IsMainPlayer() { return false; }

    public bool IsPlayer() { return false; }

    /// <summary>
    /// 初始化名字板
    /// </summary>
    void InitNameBord()
    {
        // Reads portalData, so it may only run after RefreshInfo has set it.
        Name = portalData.TeleportName;

        Holder.CreateHeadInfo(gameObject, this); //注册解析引用，这里用this即可
        Holder.UpdateHeadAttachDeltHeight(3);
        Holder.RefreshNameBoardNotClientCha(5, Name, 12, Color.white);
    }

    public void OnEnable()
    {
        //显示控件，正常打开控件
        if (HeadInfoLogic != null)
        {
            HeadInfoLogic.SetNameBoardAndBloodState(true, false);
        }
    }

    public void OnDisable()
    {
        //显示控件，关闭控件
        if (HeadInfoLogic != null)
        {
            HeadInfoLogic.SetNameBoardAndBloodState(false, false);
        }
    }

    public void OnDestroy()
    {        
        if (Holder != null)
        {
            // Frees what CreateHeadInfo made. Setting Holder to null afterwards keeps later calls
            // from touching the released board.
            Holder.ReleaseHeadInfo();
            Holder = null;
        }
    }

    #endregion

    #region Logic
    /// <summary>
    /// 刷新pvp 在外面包个node
    /// </summary>
    /// <param name="telePortData"></param>
    public void RefreshInfo(Tab_Teleport telePortData, int activeRadius)
    {
        portalData = telePortData;
        ActiveRadius = activeRadius;
        InitNameBord();
    }

	void FixedUpdate ()
    {
        // The re-arm check runs before the player lookup, so a disarmed point skips the distance
        // test for the whole 3 seconds.
        if (!m_bValid)
        {           
            //m_fLastInvaildTime>3 视为3秒后默认当前服务器检查传送定已经执行 此时将消息启动
            if (Time.time - m_fLastInvaildTime < 3f)
            {
                return;
            }
            
            m_bValid = true;
        }

        if (null != Singleton<ObjManager>.Instance.PlayerCha)
        {
            if (m_MainPlayerTransform == null)
            {
                m_MainPlayerTransform = Singleton<ObjManager>.Instance.PlayerCha.gameObject.transform;
            }

            posForDistance = m_TeleportTransform.position;
            // Copying the player's height into the point's position makes the check horizontal: a
            // point at (0,0,0) and a player at (1,5,1) are about 1.41 apart, inside a radius of 2.
            posForDistance.y = m_MainPlayerTransform.position.y;
            if (Vector3.Distance(m_MainPlayerTransform.position, posForDistance) <= ActiveRadius)
            {
                // Fires on every physics step while in range and armed. When offline,
                // SendTriggerTeleport changes nothing, so the point stays armed and is called
                // again on the next step.
                SendTriggerTeleport();
            }            
        }
    }
    
    #endregion


    #region 传送业务

    /// <summary>
    /// 发送传送请求
    /// </summary>
    private void SendTriggerTeleport()
    {
        if (portalData == null)
        {
            return;
        }

        // 联网情况下发送网络消息
        if (GameManager.gameManager.OnLineState)
        {
            CG_Teleport_Trigger comingMessage = (CG_Teleport_Trigger)PacketDistributed.CreatePacket(MessageID.PACKET_CG_TELEPORT_TRIGGER);
            // Only the teleport id is sent, not the player's position.
            comingMessage.SetTeleportID(portalData.Id);    // 当前点
            comingMessage.SendPacket();

            m_bValid = false;
            m_fLastInvaildTime = Time.time;

            //播放传送音效
            this.PlayPortalSounds();

            if (AutoSearchManager.instance != null)
            {
                AutoSearchManager.instance.StopSearch();
            }
        }
    }

    #endregion


    #region Sound

    /// <summary>
    /// Stops every playing effect, then plays ID at volume 1 and sets this class's own static flag,
    /// separate from the one in DJQingGongPoint.
    /// </summary>
    private void PlayPortalSounds(int ID = 109, bool boo = true)
    {
        if (GameManager.gameManager != null)
        {
            GameManager.gameManager.SoundManager.StopAllSoundEffect();
            GameManager.gameManager.SoundManager.PlaySoundEffect(ID, 1.0f);
            IsCanPlaySounds = boo;
        }
    }

    /// <summary>
    /// Plays effect 110 at most once after each PlayPortalSounds call, then clears the flag.
    /// </summary>
    public static void DealPortalSounds()
    {
        if (IsCanPlaySounds && GameManager.gameManager != null)
        {
            GameManager.gameManager.SoundManager.PlaySoundEffect(110, 1.0f);
            IsCanPlaySounds = false;
        }
    }
    #endregion
}
