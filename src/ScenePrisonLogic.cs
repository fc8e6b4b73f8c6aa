/*
 * Handles the prison dialog's two choices by sending an out-prison packet to the server.
 * RegisterEvent must run first so the prison dialog event calls GetoutPrison and BreakoutPrison.
 * Leaving sends type 1 only when the player is not flagged by IsBigSin; a flagged player gets
 * notice 5373 instead. Breaking out sends type 2 with no check.
 */
using UnityEngine;
using GCGame.Table;

public class ScenePrisonLogic : MonoBehaviour
{
    static ScenePrisonLogic m_Instance = null;

    public static ScenePrisonLogic Instance
    {
        get
        {
            if (m_Instance == null)
                m_Instance = new ScenePrisonLogic();

            return m_Instance;
        }
    }

	public void RegisterEvent()
    {
		OptionData optionData = new OptionData();
		optionData.type = OptionData.DialogEventType.EVENT_JIANYU;
        optionData.optionDel1 = GetoutPrison;
		optionData.optionDel2 = BreakoutPrison;
		OptionDataManager.Instance.SetOptionData(optionData);
	}

    public void GetoutPrison(object param)
    {
        ClientCI cha = ClientNetMng.GetInstance().clientCI;

        if (cha == null)
            return;

        if (cha.IsBigSin())
        {
            CentreNoticeLogic.AddNotice(5373);
            return;
        }
    	CG_OUT_PRISON sendpacket = (CG_OUT_PRISON)PacketDistributed.CreatePacket(MessageID.PACKET_CG_OUT_PRISON);
    	sendpacket.SetOutPrisonType(1);
    	sendpacket.SendPacket(true);
	}

    public void BreakoutPrison(object param)
    {
		CG_OUT_PRISON sendpacket = (CG_OUT_PRISON)PacketDistributed.CreatePacket(MessageID.PACKET_CG_OUT_PRISON);
    	sendpacket.SetOutPrisonType(2);
		sendpacket.SendPacket(true);
    }
}
