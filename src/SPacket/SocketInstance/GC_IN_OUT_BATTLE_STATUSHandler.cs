/*
 * Tracks whether the local player is in battle status, resetting a countdown on entry and showing
 * a centre notice on leaving.
 */
namespace SPacket.SocketInstance
{
    public class GC_IN_OUT_BATTLE_STATUSHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_IN_OUT_BATTLE_STATUS status = (GC_IN_OUT_BATTLE_STATUS) ipacket;
            if (status == null)
            {
                return 0;
            }
            ClientCI clientCI = ClientNetMng.GetInstance().clientCI;
            if (clientCI != null)
            {
                bool flag = 1 == status.Status;
                // Taken before the assignment, so the leave notice shows only on a real change and
                // not on repeated leave packets.
                bool flag2 = clientCI.IsInBattleStatus != flag;
                clientCI.IsInBattleStatus = flag;
                if (clientCI.IsInBattleStatus)
                {
                    // Each entry packet resets this to 180, even while already in battle.
                    clientCI.LeftBattleStatusTimes = 180f;
                }
                else if (flag2)
                {
                    CentreNoticeLogic.AddNotice(5321, new object[0]);
                }
            }
            return 2;
        }
    }
}
