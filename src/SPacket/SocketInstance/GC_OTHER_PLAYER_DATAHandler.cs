using GCGame.Table;
using Protocol;
using UnityEngine;
using GCGame;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ��������������Ϣ
    /// </summary>
    public class GC_OTHER_PLAYER_DATAHandler : Ipacket
    {
        public GC_OTHER_PLAYER_DATAHandler()
        {
        }

        /// <summary>
        /// Opens the other-player menu only when the name is non-empty. An empty name means the
        /// player was not found, and a dictionary notice is shown instead.
        /// </summary>
        public uint Execute(PacketDistributed ipacket)
        {
            GC_OTHER_PLAYER_DATA packet = (GC_OTHER_PLAYER_DATA)ipacket;
            if (packet == null)
                return 0;

            if (packet.Name.Length > 0)
            {
				// The lambda captures packet and runs when ShowUI calls back, whatever its success
				// flag.
				UIManager.ShowUI(UIInfo.OtherPlayerMenu, (bSuccess, param) => OTHER_PLAYER_DATAHandler(packet));
			}
			else
			{
				CentreNoticeLogic.AddNotice(StrDictionary.GetClientDictionaryString("{#4948}"));
				return 2;
			}
            
            return 2;
        }

        /// <summary>
        /// ���UI
        /// </summary>
        /// <param name="packet"></param>
        public void OTHER_PLAYER_DATAHandler(GC_OTHER_PLAYER_DATA packet)
        {
        }
    }
}
