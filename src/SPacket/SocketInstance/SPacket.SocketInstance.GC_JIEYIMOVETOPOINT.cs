/*
 * Moves the local player to a point sent by the server, and only when the player exists and at
 * least three values arrived. Those three values, divided by 100 with integer division, give the
 * target. A fourth value becomes a direction, and a fifth equal to 1 picks a direct RunTo over
 * auto-search. Only the auto-search path calls JieYiRunToPointComplete, which sends that direction
 * back.
 */
using UnityEngine;

namespace SPacket.SocketInstance
{
  public class GC_JIEYIMOVETOPOINTHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_JieYiMoveToPoint gcJieYiMoveToPoint = (GC_JieYiMoveToPoint) ipacket;
      if (gcJieYiMoveToPoint == null)
        return 0;
      ClientCha playerCha = Singleton<ObjManager>.GetInstance().PlayerCha;
      if (playerCha != (ClientCha) null && gcJieYiMoveToPoint.PointInfoCount >= 3)
      {
        // Integer division truncates, so 1250 becomes 12.
        int num1 = gcJieYiMoveToPoint.GetPointInfo(0) / 100;
        int num2 = gcJieYiMoveToPoint.GetPointInfo(1) / 100;
        int num3 = gcJieYiMoveToPoint.GetPointInfo(2) / 100;
        int num4 = 0;
        if (gcJieYiMoveToPoint.PointInfoCount >= (ushort) 4)
          num4 = gcJieYiMoveToPoint.GetPointInfo(3) / 100;
        Vector3 vector3 = new Vector3((float) num1, (float) num2, (float) num3);
        if (gcJieYiMoveToPoint.PointInfoCount >= (ushort) 5 && gcJieYiMoveToPoint.GetPointInfo(4) == 1)
        {
          playerCha.RunTo(vector3);
        }
        else
          AutoSearchManager.instance.SearchToTarget(GameManager.gameManager.RunningScene, vector3, -1, -1, -1, GlobalDefine.ObjType.OBJTYPE_CHA, 1f, true, new AutoSearchManager.AutoSearchFinish(this.JieYiRunToPointComplete), (object) num4, (object) null);
      }
      return 2;
    }

    /// <summary>
    /// param1 is the boxed num4 given to SearchToTarget, which is 0 when the packet held fewer than
    /// four values.
    /// </summary>
    private void JieYiRunToPointComplete(ObjPELRERA targetObj, object param1, object param2)
    {
      int num = (int) param1;
      CG_JieYiRunToPointComplete runToPointComplete = PacketDistributed.CreatePacket(MessageID.PACKET_CG_JIEYIRUNTOPOINTCOMPLETE) as CG_JieYiRunToPointComplete;
      runToPointComplete.Dir = num;
      runToPointComplete.SendPacket(true);
    }
  }
}
