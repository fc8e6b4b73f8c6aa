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

        private readonly System.Collections.Generic.Dictionary<uint, IPacketHandler> m_Handlers = new System.Collections.Generic.Dictionary<uint, IPacketHandler>
        {
            { (uint)PNLCMD.PNLCMD_PLAYER_CHARACTER_RPL, new PlayerCharacterRplHandler() },
            { (uint)PNLCMD.PNLCMD_ENTERSCN, new EnterSceneHandler() },
        };

        /// <summary>
        /// The handler of a legacy command (character replies, enter scene); other legacy packets are dropped (null).
        /// </summary>
        public IPacketHandler GetPacketHandler(uint packetType)
        {
            IPacketHandler handler;
            return m_Handlers.TryGetValue(packetType, out handler) ? handler : null;
        }
    }

    /// <summary>Legacy two-byte packet (type, value) that ClientNetMng.SendOldClientData serialises field by field.</summary>
    public struct SPacket_Byte
    {
        public byte bType;
        public byte b;
    }
}
