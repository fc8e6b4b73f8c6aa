/*
 * Revival menu panel. On enable it creates the shared top bar from its prefab once and sets its
 * title. The revival button sends a revival request packet, and close shuts the UI. RevivalSuccess
 * plays the revival sprite animation. GetGuideObj gives the newbie guide the revival button for
 * guide index 1.
 */
using UnityEngine;
using GCGame.UI;

public class RevivalMenuLogic : MonoBehaviour, INewBieGuide
{
    /// <summary>
    /// Guide index the newbie-guide system passes to GetGuideObj.
    /// </summary>
    public enum playerGuideButtonId
    {
        RevivalButtonId = 1,
    }

    public static RevivalMenuLogic instance;
    private GameObject playerModel;

    public UILabel curLevel; //µ±Ç°ÈËÎï×æÎ»
    public UILabel curPower; //µ±Ç°ÈËÎï»ìÔÓ
    public UILabel curIntelligence; //µ±Ç°ÈËÎïÖÇÉñ
    public UILabel curStrength; //µ±Ç°ÈËÎïÙ±Á¦
    public UILabel curSpirit; //µ±Ç°ÈËÎï¾«ÖÐ
    public UILabel curEndurance; //µ±Ç°ÈËÎïÄÍÁ¦
    public UILabel curPray; //µ±Ç°ÈËÎïÖÚÉñ

    public UILabel afterLevel; //×ªÉúºóÈËÎï×æÎ»
    public UILabel afterPower; //×ªÉúºóÈËÎï»ìÔÓ
    public UILabel afterIntelligence; //×ªÉúºóÈËÎïÖÇÉñ
    public UILabel afterStrength; //×ªÉúºóÈËÎïÙ±Á¦
    public UILabel afterSpirit; //×ªÉúºóÈËÎï¾«ÖÐ
    public UILabel afterEndurance; //×ªÉúºóÈËÎïÄÍÁ¦
    public UILabel afterPray; //×ªÉúºóÈËÎïÖÚÉñ

    public UILabel exp; //×ªÉúºóÈËÎï¾­Ñé
    public UILabel money; //×ªÉúºóÈËÎï½ðÇ®

    public UILabel curItemNum;  //»¹Ê£¶àÉÙ¸öÎïÆ·
    public GameObject itemcost; //ÐèÒª¶à¸öÎïÆ·ÊÇÏÔÊ¾

    public UISpriteAnimation spa_zhuansheng;

    public ItemCell m_itemCell_BackPack_Prefab;

    public TopBarLogic m_TopBarPrefab;
    private TopBarLogic m_TopBar;

    public GameObject RevivalButton;

    void Awake()
    {

    }

    void OnEnable()
    {
        UpdateTopBar();
    }

    void OnDestroy()
    {

    }

    public void UpdateTopBar()
    {
        // The top bar is created only once; later enables reuse it and just refresh its path data
        // and title.
        if (m_TopBar == null && m_TopBarPrefab != null)
        {
            // Parented under this panel with unit scale and zero local position, then all of its
            // parts are hidden before the title is set.
            m_TopBar = GameObject.Instantiate(m_TopBarPrefab, transform) as TopBarLogic;
            m_TopBar.transform.localScale = Vector3.one;
            m_TopBar.transform.localPosition = Vector3.zero;
            m_TopBar.HideAll();
        }

        if (m_TopBar != null)
        {
            m_TopBar.SetUIPathData(UIInfo.RevivalMenu);
            string centerTitle = GCGame.Table.StrDictionary.GetClientDictionaryString("#{5267}");
            string[] myArg = {centerTitle};
            // The title string goes inside a string array wrapped in an object array, the form
            // SetStatusValue receives here.
            m_TopBar.SetStatusValue(StatusComponentID.SC_CenterTitle, new object[] { myArg });
        }
    }

    // Use this for initialization
    void Start()
    {
        BackGroundLogic.Instance.SetBackground(gameObject.layer, "ditu");
    }

    //µã»÷×ªÉú
    public void OnClickRevial()
    {
        // The packet is sent with no fields set; only its message id identifies the request.
        CG_Revival packetRevival = (CG_Revival)PacketDistributed.CreatePacket(MessageID.PACKET_CG_REVIVAL);
        packetRevival.SendPacket();
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.RevivalMenu);
    }

    public void RevivalSuccess()
    {
        // Activated before Play so the animation object is visible when it starts.
        spa_zhuansheng.gameObject.SetActive(true);
        spa_zhuansheng.Play();
    }

    void Update()
    {

    }

    private void ResetPlayerModel()
    {
        
    }

    /// <summary>
    /// Any index other than RevivalButtonId gives null.
    /// </summary>
    public GameObject GetGuideObj(int index)
    {
        if (index == (int)playerGuideButtonId.RevivalButtonId)
        {
            return RevivalButton;
        }

        return null;
    }

    public void SkipPlayerGuide(System.Object obj)
    {
        
    }
}
