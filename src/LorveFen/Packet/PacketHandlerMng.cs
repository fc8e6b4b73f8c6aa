// The game's route for legacy packets of head type 0-250 (ClientNetLogic): handlers by command/type number.
namespace LorveFen.Packet
{
    public class PacketHandlerMng
    {
        private static PacketHandlerMng m_Instance;

        public static PacketHandlerMng GetInstance()
        {
            if (m_Instance == null)
                m_Instance = new PacketHandlerMng();
            return m_Instance;
        }

        /// <summary>
        /// This client has no IPacketHandler implementation, so no legacy type is handled here and such
        /// packets are dropped (null).
        /// </summary>
        public IPacketHandler GetPacketHandler(uint packetType)
        {
            return null;
        }
    }

    /// <summary>Legacy two-byte packet (type, value) that ClientNetMng.SendOldClientData serialises field by field.</summary>
    public struct SPacket_Byte
    {
        public byte bType;
        public byte b;
    }
}
