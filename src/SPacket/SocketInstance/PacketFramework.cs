// The game's packet framework: handler and factory contracts, the registry that ClientNetLogic routes typed packets through,
// and the result codes handlers answer with.
using System.Collections.Generic;
using System.IO;

namespace SPacket
{
    public enum RESULT : uint
    {
        ERR_FAILED = 0,
        PACK_HANDLE_OVER = 2,
    }
}

namespace SPacket.SocketInstance
{
    public interface Ipacket
    {
        uint Execute(PacketDistributed ipacket);
    }

    public interface PacketFactory
    {
        MessageID GetPacketID();
    }

    public enum PACKET_EXE : uint
    {
        PACKET_EXE_ERROR = 0,
        PACKET_EXE_CONTINUE = 2,
        PACKET_EXE_NOTREMOVE = 3,
    }

    public static class PacketProcess
    {
        public const uint NONEPACKET = 0;
        public const uint TRUEPACKET = 2;
    }

    public class PacketException : IOException
    {
        private PacketException(string message) : base(message) { }

        public static PacketException PacketCreateError(string message) { return new PacketException(message); }
        public static PacketException PacketExecuteError(string message) { return new PacketException(message); }
    }

    /// <summary>
    /// Holds one factory and one shared handler per MessageID; Init (in the subclass) registers them all.
    /// </summary>
    public abstract class PacketFactoryManager
    {
        private readonly Dictionary<MessageID, PacketFactory> m_Factories = new Dictionary<MessageID, PacketFactory>();
        private readonly Dictionary<MessageID, Ipacket> m_Handlers = new Dictionary<MessageID, Ipacket>();

        public abstract bool Init();

        public void AddFactory(PacketFactory factory)
        {
            m_Factories[factory.GetPacketID()] = factory;
        }

        public void AddPacketHander(MessageID packetID, Ipacket handler)
        {
            m_Handlers[packetID] = handler;
        }

        /// <summary>Null for an ID with no registered handler.</summary>
        public Ipacket GetPacketHandler(MessageID packetID)
        {
            Ipacket handler;
            m_Handlers.TryGetValue(packetID, out handler);
            return handler;
        }

        /// <summary>
        /// Called after a handler has run. Handlers are registered once and shared by every packet of
        /// their ID, so there is nothing to release and the handler stays registered.
        /// </summary>
        public void RemovePacket(Ipacket handler)
        {
        }
    }
}
