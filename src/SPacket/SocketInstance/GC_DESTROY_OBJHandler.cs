/*
 * Kills or removes a client object that the server destroys. For non-players, the object's own
 * clientDestroyType wins, and the packet's NType is used only when that type is INVALID. The
 * chosen style picks delayed removal, death without removal, a death knock-back, a break-up effect
 * or immediate removal. Players follow NType directly, and ids unknown locally still go to
 * RemoveObj.
 */
namespace SPacket.SocketInstance
{
    using UnityEngine;

    public class GC_DESTROY_OBJHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_Destroy_Obj obj2 = (GC_Destroy_Obj) ipacket;
            // Stays 0 unless a branch reads the object's delay, so break-up, default, player and
            // not-found removals happen at once.
            float destroyTime = 0f;
            if (obj2 == null)
            {
                return 0;
            }
            ClientCha cha = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>((int) obj2.WID);
            if (cha != null)
            {
                if (!cha.IsPlayer())
                {
                    GlobalDefine.ObjDestroyType clientDestroyType = cha.clientDestroyType;
                    if (clientDestroyType == GlobalDefine.ObjDestroyType.ObjDestroyType_INVALID)
                    {
                        clientDestroyType = (GlobalDefine.ObjDestroyType) obj2.NType;
                    }
                    if (clientDestroyType == GlobalDefine.ObjDestroyType.ObjDestroyType_DelayVanish)
                    {
                        if (!cha.IsDie())
                        {
                            cha.SetDie(true, false);
                        }
                        destroyTime = cha.GetDestroyDelayTime();
                        Singleton<ObjManager>.GetInstance().RemoveObj((int) obj2.WID, destroyTime);
                    }
                    else if (clientDestroyType == GlobalDefine.ObjDestroyType.ObjDestroyType_WaitVanish)
                    {
                        // Marks the object dead but does not remove it, unlike the delayed styles.
                        if (!cha.IsDie())
                        {
                            cha.SetDie(true, false);
                        }
                    }
                    else if (clientDestroyType == GlobalDefine.ObjDestroyType.ObjDestroyType_DeadFloat)
                    {
                        if (!cha.IsDie())
                        {
                            cha.SetDie(true, false);
                        }
                        destroyTime = cha.GetDestroyDelayTime();
                        Singleton<ObjManager>.GetInstance().RemoveObj((int) obj2.WID, destroyTime);
                        // The knock-back needs both optional fields; without either, the object
                        // still dies and is removed after the delay.
                        if (obj2.HasNAttackDirection && obj2.HasNMethodID)
                        {
                            // Divides by 1000 and multiplies by 57.29578 to turn radians into
                            // degrees about Y; e.g. 1571 gives about 90 degrees, so rotation *
                            // Vector3.forward points along +X.
                            Quaternion rotation = Quaternion.Euler(0f, ((float) obj2.NAttackDirection) / 1000f * 57.29578f, 0f);
                            ModelMethodMain modelMethodMainByID = GameManager.gameManager.MethodManager.GetModelMethodMainByID((int) obj2.NMethodID);
                            if (modelMethodMainByID != null)
                            {
                                cha.HandleDeadFloat(modelMethodMainByID, rotation * Vector3.forward);
                            }
                        }
                    }
                    else if (clientDestroyType == GlobalDefine.ObjDestroyType.ObjDestroyType_BreakUp)
                    {
                        // The break-up effect runs first, and with destroyTime still 0 the object
                        // is removed immediately.
                        cha.HandleDeadBreakUp();
                        Singleton<ObjManager>.GetInstance().RemoveObj((int) obj2.WID, destroyTime);
                    }
                    else
                    {
                        Singleton<ObjManager>.GetInstance().RemoveObj((int) obj2.WID, destroyTime);
                    }
                }
                else if (obj2.NType == 1)
                {
                    // Detaches the partner before removing the player, then clears the partner's
                    // owner link and removes the partner with no delay.
                    ClientCha myPartner = cha.myPartner;
                    cha.myPartner = null;
                    Singleton<ObjManager>.GetInstance().RemoveObj((int) obj2.WID, destroyTime);
                    if (myPartner != null)
                    {
                        myPartner.myOwner = null;
                        Singleton<ObjManager>.GetInstance().RemoveObj(myPartner.objID, 0f);
                    }
                }
                else if ((obj2.NType == 3) && !cha.IsDie())
                {
                    // Only a living player is marked dead here, with no removal; a player packet
                    // whose NType is neither 1 nor 3 does nothing.
                    cha.SetDie(true, false);
                }
            }
            else
            {
                // An id that ObjManager cannot resolve is still passed to RemoveObj with no delay.
                Singleton<ObjManager>.GetInstance().RemoveObj((int) obj2.WID, destroyTime);
            }
            return 2;
        }
    }
}
