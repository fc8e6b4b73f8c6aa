/*
 * Records the hatred the server reports against a character identified by WID, then refreshes the
 * PK display of the character that the hatred points at.
 */
namespace SPacket.SocketInstance
{
	public class GC_ADD_HATREDHandler : Ipacket
	{
		public GC_ADD_HATREDHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_ADD_HATRED qPacket = ipacket as GC_ADD_HATRED;
			if (qPacket == null) return 0;
			// Returns 0 when the target object or its client info is missing, so no hatred is
			// added and no refresh happens.
			ClientCha cha = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(qPacket.WID);
			if (cha == null || cha.GetClientCI() == null)
				return 0;
			cha.GetClientCI().AddHatred(qPacket.CharID);

			// The refresh goes to the character found by CharID, not to the one that received the
			// hatred.
			ClientCha petHatred = Singleton<ObjManager>.GetInstance().FindChaInSceneByCharID(qPacket.CharID);
			if (petHatred != null && petHatred.headInfoHodler != null)
			{
				// Refresh pk model.
				petHatred.headInfoHodler.RefreshPkModel();
			}

			return 2;
		}
	}
}
