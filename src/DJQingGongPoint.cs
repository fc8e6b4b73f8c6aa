/*
 * Spawns and drives the QingGong points of the current scene. InitTeleports replaces the shared
 * root and, if the scene table has any rows, queues an asynchronous model load. Its callback
 * clones the model once per row, places the clone and gives it its row and radius. Each instance
 * then polls the main player every 0.1 seconds. When the player is within ActiveRadius and the
 * point is armed, it asks the server to start the jump, or starts it locally when offline, and
 * then disarms itself.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GCGame;
using GCGame.Table;
using Protocol;

public class DJQingGongPoint : MonoBehaviour
{
	/// <summary>
	/// Time the point was disarmed; CheckUpdate re-arms it 3 seconds after this value. While the
	/// player is in the QingGong state it is pushed 10000 seconds ahead.
	/// </summary>
	private float m_fLastInvaildTime = 0.0f;
	public string Name;
	public int TeleportID = -1;
	/// <summary>
	/// RefreshInfo overwrites this with the model's SphereCollider radius cast to int, or with 3
	/// when the model has no collider.
	/// </summary>
	public int ActiveRadius = 3;
	private bool m_bValid = true;
	public string Title = string.Empty;
	private Transform m_MainPlayerTransform = null;
    private Transform m_TeleportTransform = null;
    public Tab_QingGongPoint portalData = null;
    static public string QingGongPointRoot = "qingGongPointRoot";
    Vector3 posForDistance;

    /// <summary>
    /// One root per process. InitTeleports destroys the previous root, and with it every child
    /// point, before building the next scene's points.
    /// </summary>
    static private GameObject qingGongRoot = null;
    public static bool IsCanPlaySounds;

    #region Teleports Relate

    /// <summary>
    /// 初始化传送点列表，包括创建Root，内部Item的信息等
    /// </summary>
    static public void InitTeleports(int runingScene)
    {
        if (qingGongRoot)
        {
            UnityEngine.Object.Destroy(qingGongRoot);
        }

        List<Tab_QingGongPoint> qingGongPoints = TableTools.GetSenceQingGongPoint(runingScene);

        if (qingGongPoints.Count <= 0){
            return;
        }

        qingGongRoot = new GameObject(QingGongPointRoot);
        // The root transform goes to LoadTelePortBack as param1 and the scene id as param2.
        qingGongRoot.tag = QingGongPointRoot;
        // 读取传送点资源
        BundleManager.LoadModelInQueue("CJ_QingGongPoint", true, LoadTelePortBack, qingGongRoot.transform, runingScene);
    }

    static private void LoadTelePortBack(string modelName, UnityEngine.Object resObj, object param1, object param2, object param3 = null)
    {
        // The load finishes later, so a result for a scene that is no longer running is dropped.
        // The rows are read again for the current scene instead of being kept from InitTeleports.
        if (modelName == "CJ_QingGongPoint"&& (int)param2 == GameManager.gameManager.RunningScene)
        {
            List<Tab_QingGongPoint> senceQingGongPoints = TableTools.GetSenceQingGongPoint(GameManager.gameManager.RunningScene); ;
            for (int i = 0; i < senceQingGongPoints.Count; i++)
            {
                // Each clone is parented under the root passed as param1, so destroying the root
                // removes every point.
                GameObject newObj = UnityEngine.Object.Instantiate(resObj, param1 as Transform) as GameObject;

                newObj.transform.position = new Vector3(senceQingGongPoints[i].SrcPosX, senceQingGongPoints[i].SrcPosY, senceQingGongPoints[i].SrcPosZ);
                
                // 设置传送对象属性
                DJQingGongPoint component = newObj.GetComponent<DJQingGongPoint>();
                if (component == null)
                {
                    component = newObj.AddComponent<DJQingGongPoint>();
                }
                // The cast to int truncates the radius: a collider radius of 2.5 gives an
                // ActiveRadius of 2.
                float activeRange = 3.0f;
                SphereCollider col = newObj.GetComponent<SphereCollider>();
                if(col)
                {
                    activeRange = col.radius;
                }
                component.RefreshInfo(senceQingGongPoints[i], (int)activeRange);
                
               //如果是特效，则播放
                if(senceQingGongPoints[i].EffectID>0)
                {                        
                    UInt32 effectUID;
                    // The effect is attached to the point with a duration of -1, and its uid is
                    // not kept.
                    GameManager.gameManager.EffectManager.PlayEffect(senceQingGongPoints[i].EffectID, newObj, Vector3.zero, Quaternion.identity, -1f, out effectUID);
                }

            }
        }
    }
    #endregion
    #region Mono
	public void Awake()
	{
        m_TeleportTransform = gameObject.transform;
         // CheckUpdate runs every 0.1 s, starting 0.1 s after Awake, and returns early on its own
         // when the object is not active in the hierarchy.
         InvokeRepeating("CheckUpdate", 0.1f, 0.1f);
	}

    public bool IsMainPlayer()  { return false;  }

    public bool IsPlayer() { return false; }

	public void OnEnable()
	{
	}

	public void OnDisable()
    {
    }

    #endregion
    #region Logic
    /// <summary>
    /// 刷新pvp 在外面包个node
    /// </summary>
    /// <param name="telePortData"></param>
    public void RefreshInfo(Tab_QingGongPoint telePortData, int activeRadius)
    {
        portalData = telePortData;
        ActiveRadius = activeRadius;
    }

    void CheckUpdate()
    {
        //没启动过SetActive(false)觉得Update无效问题

        if (!this.gameObject.activeInHierarchy)
            return;        
        //没有前后跳转点数据，就不执行检查操作
        if (portalData != null)
        {
            // A null portalData does not stop the check here; SendTriggerTeleport returns on null
            // instead.
            if (portalData.NextPointID <= 0 && portalData.PrePointID <= 0)
            {
                return;
            }
        }

        if (null != Singleton<ObjManager>.Instance.PlayerCha)
        {
            if (m_MainPlayerTransform == null)
            {
                m_MainPlayerTransform = Singleton<ObjManager>.Instance.PlayerCha.gameObject.transform;
            }
            //在轻功状态下
            if (Singleton<ObjManager>.Instance.PlayerCha.IsQingGongState())
            {
                // The time 10000 s ahead keeps the 3-second rule below from re-arming the point.
                // It re-arms only once the player is seen outside ActiveRadius, so landing on a
                // point keeps it silent until the player steps away.
                m_bValid = false;
                m_fLastInvaildTime = Time.time + 10000.0f;
            }
            else
            {
                posForDistance = m_TeleportTransform.position;
                // Full 3D distance, height included, unlike the horizontal check in
                // DJTelePortPoint.
                if (Vector3.Distance(m_MainPlayerTransform.position, posForDistance) <= ActiveRadius)
                {
                    if (m_bValid)
                    {
                        this.SendTriggerTeleport();
                    }
                }
                else
                {
                    m_bValid = true;
                    m_fLastInvaildTime = Time.time;
                }
            }
        }

        // After a trigger, m_fLastInvaildTime holds the send time, so the point re-arms about 3 s
        // later. It then fires again if the player is still in range and not in the QingGong
        // state.
        if(!m_bValid)
        {           
            //m_fLastInvaildTime>3 视为3秒后默认当前服务器检查传送定已经执行 此时将消息启动
            if (Time.time - m_fLastInvaildTime < 3f)
                return;

            m_bValid = true;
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
        if(GameManager.gameManager.ClientNetType!=0)
        {
            Vector3 tempChaPosition = new Vector3(0.0f, 0.0f, 0.0f);

            ClientCha tempCha = Singleton<ObjManager>.Instance.PlayerCha;

            // If any of these conditions fails, no packet is sent, but the point is still disarmed
            // below for 3 seconds.
            if(tempCha && !tempCha.IsEnbleFlag(GlobalDefine.RoleFlagType.ESCORT) && !tempCha.IsEnbleFlag(GlobalDefine.RoleFlagType.YOUJIE)
                && tempCha.stateManager.CanChangeState(GlobalDefine.RoleState.STATE_QINGGONG_BEGIN) && tempCha.animationController != null)
            {
                tempCha.stateManager.ChangeState(GlobalDefine.RoleState.STATE_PREPARE_SKILL, 0.5f);

                tempChaPosition = tempCha.transCached.position;
                CG_Client_Obj_Move moveMessage = (CG_Client_Obj_Move)PacketDistributed.CreatePacket(MessageID.PACKET_CG_CLIENT_OBJ_MOVE);
                // Coordinates are sent in hundredths, so x = 12.345 gives 1234. This packet
                // carries the portal id in FDirRad and the height in Dx, with MoveType 22.
                moveMessage.Posx = (UInt32)(tempChaPosition.x * 100.0f);
                moveMessage.Posz = (UInt32)(tempChaPosition.z * 100.0f);                
                moveMessage.FDirRad = (UInt32)portalData.Id;
                moveMessage.Dx = (int)(tempChaPosition.y * 100.0f);
                moveMessage.MoveType = 22;
                moveMessage.SendPacket();
            }

            m_bValid = false;
            m_fLastInvaildTime = Time.time;
        }
        else // 单机情况下客户端表演传送过程
        {
            // Offline, the jump starts locally with the portal id, without the flag and state
            // checks of the networked branch.
            Singleton<ObjManager>.Instance.PlayerCha.BeginQingGong(portalData.Id);
            
            m_bValid = false;
            m_fLastInvaildTime = Time.time;
        }
    }

    #endregion

    #region Sound

    /// <summary>
    /// Stops every playing sound effect, then plays ID at volume 1. It also sets the static flag
    /// that DealPortalSounds reads.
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
    /// Plays effect 110 at most once per flag set: the flag is static, shared by all points of this
    /// class, and cleared here.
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
