/*
 * Packet handler contract: parses a byte buffer of given size and processes it, each step
 * returning an int.
 */
namespace LorveFen.Packet
{
    public interface IPacketHandler
    {
        int ParseFromBytes(byte[] packBuf, int nPackBufSize);

        int DoProcessing();

    }
}
