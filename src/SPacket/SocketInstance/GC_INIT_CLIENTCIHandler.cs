/*
 * Creates and initializes the main client character data from the packet, then sends the character
 * id to a native function as UTF-8 decimal text.
 */
namespace SPacket.SocketInstance
{
    using System.Runtime.InteropServices;
    using System.Text;

    public class GC_INIT_CLIENTCIHandler : Ipacket
    {
        /// <summary>
        /// Native entry point that receives a byte buffer and its length.
        /// </summary>
        [DllImport("native")]
        private static extern int Talk_CharID(byte[] pPackBuf, int nBufSize);

        public uint Execute(PacketDistributed ipacket)
        {
            GC_Init_ClientCI ci = (GC_Init_ClientCI) ipacket;
            if (ci == null)
            {
                return 0;
            }
            ClientNetMng.GetInstance().CreateMainClientCI();
            ClientCI clientCI = ClientNetMng.GetInstance().clientCI;
            if (clientCI != null)
            {
                clientCI.Init(ci);
            }
            // This runs even if clientCI is still null after creation.
            string s = ci.NCharID.ToString();
            byte[] bytes = Encoding.UTF8.GetBytes(s);
            Talk_CharID(bytes, bytes.Length);
            return 2;
        }
    }
}
