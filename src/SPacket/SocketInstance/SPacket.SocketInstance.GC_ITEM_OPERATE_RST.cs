
/*
 * Routes an item operation result by NOptType: 5 goes to the reinforce handler, 9 to inheritance
 * and 6 to an empty refine handler. Other types, or no client container, do nothing, and any
 * non-null packet returns 2.
 */
namespace SPacket.SocketInstance
{
  public class GC_ITEM_OPERATE_RSTHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_Item_Operate_Rst gcItemOperateRst = (GC_Item_Operate_Rst) ipacket;
      if (gcItemOperateRst == null)
        return 0;
      ClientCI clientCi = ClientNetMng.GetInstance().clientCI;
      if (clientCi != null)
      {
        if ((int) gcItemOperateRst.NOptType == 5)
          this.DealReinforceRst(gcItemOperateRst);
        else if ((int) gcItemOperateRst.NOptType == 9)
          this.DealInheritanceRst(gcItemOperateRst);
        else if ((int) gcItemOperateRst.NOptType == 6)
          this.DealRefineRst(gcItemOperateRst);
      }
      return 2;
    }

    private void DealReinforceRst(GC_Item_Operate_Rst packet)
    {
      if (packet == null)
        return;
      // NData1 of 0 shows notice 5542; otherwise NData2 of 0 shows 5541, and both non-zero show
      // nothing.
      if ((int) packet.NData1 == 0)
        CentreNoticeLogic.AddNotice(5542);
      else if ((int) packet.NData2 == 0)
        CentreNoticeLogic.AddNotice(5541);
    }

    private void DealInheritanceRst(GC_Item_Operate_Rst packet)
    {
      // Only an NData1 of 0 shows a notice.
      if (packet == null || (int) packet.NData1 != 0)
        return;
      CentreNoticeLogic.AddNotice(5555);
    }

    private void DealRefineRst(GC_Item_Operate_Rst packet)
    {
    }
  }
}
