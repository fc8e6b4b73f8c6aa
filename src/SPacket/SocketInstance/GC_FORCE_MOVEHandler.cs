/*
 * Starts a server-driven forced move toward a destination over a set time. It picks a starting
 * speed and an acceleration that together cover the distance, with coordinates divided by 100 and
 * TotalTime divided by 1000; a non-positive time returns 0.
 */
namespace SPacket.SocketInstance
{
    using UnityEngine;

    public class GC_FORCE_MOVEHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_Force_Move move = (GC_Force_Move) ipacket;
            if (move == null)
            {
                return 0;
            }
            ClientCha obj = Singleton<ObjManager>.getInstance().GetObj<ClientCha>((int) move.ObjID);
            if (!obj)
            {
                return 0;
            }
            float num = ((float) move.TotalTime) / 1000f;
            if (num <= 0f)
            {
                return 0;
            }
            Vector2 vector = new Vector2();
            Vector2 lhs = new Vector2(((float) move.DesX) / 100f, ((float) move.DesY) / 100f);
            Vector2 vector3 = new Vector2(obj.transform.position.x, obj.transform.position.z);
            float a = 0f;
            if (move.HasMoveAcc)
            {
                // Removes an offset of 1000000 and scales by 1/100, so 1000200 gives 2 and 1000000
                // gives 0.
                a = (((float) move.MoveAcc) - 1000000f) / 100f;
            }
            Vector2 vector4 = lhs - vector3;
            float magnitude = vector4.magnitude;
            // This is the distance left for constant speed after 0.5·a·t²; with distance 10, time
            // 2 and a of 2, it is 6, so the speed is 3.
            float num4 = magnitude - (((0.5f * a) * num) * num);
            if (num4 <= 0f)
            {
                // When acceleration alone reaches or passes the target, speed becomes 0.01 and a
                // is re-solved; e.g. distance 10, time 2 and a of 6 gives 4.99.
                vector = ((lhs - vector3).normalized * 0.01f);
                a = (2f * (magnitude - (0.01f * num))) / (num * num);
            }
            else
            {
                vector = ((lhs - vector3).normalized * (num4 / num));
            }
            obj.SetForceMove(vector, num, false, GlobalDefine.ForceMoveLevel.FORCEMOVELEVEL_MAX, false, a);
            return 2;
        }
    }
}
