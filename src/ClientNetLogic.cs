/*
 * Turns raw network bytes into game actions once per call to Logic. The receive buffer is first
 * drained of packets left over from the last call, then refilled from the native RecvAllCmds and
 * drained again. Each packet goes to DealOneDataPack, which routes it by its first byte (or first
 * two bytes) to a registered C# handler, a factory-built packet object, or the Lua function
 * RecNetPacket. When a scene starts loading, Logic stops early and leaves the remaining bytes for
 * the next call. While in game, it also checks the connection slot status and shows a reconnect
 * prompt.
 */
using System;
using System.Runtime.InteropServices;
using LorveFen.Packet;
using UnityEngine;

using Debug = Logger;
using LuaInterface;

public class ClientNetLogic
{
    /// <summary>
    /// Capacity of m_PackBuf, which holds one whole packet at a time, so no single packet may
    /// exceed 256 KB.
    /// </summary>
    public static int BUF_SIZE_MAX = 256 * 1024;
    public static int BUF_ONESIZE = 128 * 1024;
    /// <summary>
    /// Used only divided by 3000; with integer division, 301000 / 3000 gives the slot threshold 100
    /// in Logic.
    /// </summary>
    public static int DROPTIME = 301 * 1000;
    /// <summary>
    /// Private so that the single instance comes from GetInstance. The Lua function is looked up
    /// once here; if it is missing, type-252 packets are dropped later.
    /// </summary>
    private ClientNetLogic()
    {
        m_ClientNetRecvBuf = null;
        m_PackBuf = new byte[BUF_SIZE_MAX];
        m_onePacketBuf = new byte[BUF_ONESIZE];
        m_PacketFactoryManager = new SPacket.SocketInstance.PacketFactoryManagerInstance();
        m_PacketFactoryManager.Init();
        RecNetPacket_Lua = LuaManager.GetInstance().GetFunction("RecNetPacket");
    }

    public void SetIsInGame(bool bIn)
    {
        bIsInGame = bIn;
    }

    public bool IsInGame()
    {
        return bIsInGame;
    }

    /// <summary>
    /// Creates the instance on first call, which also builds the packet factory and looks up the
    /// Lua function.
    /// </summary>
    public static ClientNetLogic GetInstance()
    {
        if (null == m_Instance)
        {
            m_Instance = new ClientNetLogic();
        }

        return m_Instance;
    }

    /// <summary>
    /// The receive buffer is resolved lazily, so Logic does nothing until
    /// ClientNetRecvBuf.GetInstance returns a buffer.
    /// </summary>
    public void Logic()
    {
        if(null == m_ClientNetRecvBuf)
        {
            m_ClientNetRecvBuf = ClientNetRecvBuf.GetInstance();
        }

        if(null == m_ClientNetRecvBuf)
        {
            return;
        }

        int nCount = 0;

        // Drains packets still buffered from a previous call that returned early while a scene was
        // loading. They must be handled before Clear discards them.
        while (true)
        {
            nCount = m_ClientNetRecvBuf.GetOneDataPack(m_PackBuf, BUF_SIZE_MAX);
            if (nCount <= 0)
                break;

            DealOneDataPack(m_PackBuf, nCount);
            // Stops right after the packet that started a scene load, so the remaining packets
            // wait until loading has finished.
            if(ClientNetMng.GetInstance().bLoadingScn)
            {
                return;
            }
        }
        // Only reached once the old contents are fully consumed. The buffer is then reset and
        // refilled directly by the native receive call.
        m_ClientNetRecvBuf.Clear();
        int nSize = RecvAllCmds(m_ClientNetRecvBuf.DataBuffer, m_ClientNetRecvBuf.DataBufferSize);

        // The byte count from RecvAllCmds becomes the buffer's valid length. When it is 0 or
        // negative, nothing is parsed this call.
        m_ClientNetRecvBuf.SetCurDataSize(nSize);
        if (nSize > 0)
        {
            while(true)
            {
                nCount = m_ClientNetRecvBuf.GetOneDataPack(m_PackBuf, BUF_SIZE_MAX);
                if (nCount <= 0)
                    break;

                DealOneDataPack(m_PackBuf, nCount);
                if(ClientNetMng.GetInstance().bLoadingScn)
                {
                    return;
                }
            }
        }

        if (bIsInGame)
        {
            int slot = ClientNetMng.GetSlotStatus();
            // A status of -1 is skipped. Otherwise, with DROPTIME = 301000, the prompt opens once
            // the status exceeds 100. Clearing bIsInGame keeps the box from reopening on every
            // call.
            if ((slot != -1) && (slot > DROPTIME/3000))
            {
                 MessageBoxLogic.OpenOKBox(5161, -1, OnOKUnconnect, MessageBoxLogic.PASSWORD.SERVER);
                 SetIsInGame(false);
            }
        }
    }

    /// <summary>
    /// Runs when the user confirms the disconnect box. It clears the SDK token before relogging,
    /// and does nothing if no GameManager exists.
    /// </summary>
    void OnOKUnconnect()
    {
        if(null != GameManager.gameManager)
        {
            SDKCallback.Instance().ClearToken(true);
            GameManager.gameManager.ReLogin();
        }
    }

    /// <summary>
    /// Returns -1 for a null buffer, -2 for a size outside the buffer, and -3 for a framed packet
    /// shorter than its 4-byte header. Otherwise it returns 0, or throws if a factory packet cannot
    /// be created, parsed or executed.
    /// </summary>
    int DealOneDataPack(byte[] pack, int nSize)
    {
        if (null == pack)
            return -1;

        if (nSize <= 0 || nSize > pack.Length)
            return -2;

        Int16 nMsgId;
        MessageID messageId;
        SPacket.SocketInstance.Ipacket iPacket = null;

        uint nPackType = GetPackType(pack);
        // A first byte of 0 means the first two bytes are read as a command id. Here, 64256
        // selects factory decoding and any other id goes to a registered handler.
        if (0 == nPackType)
        {
            uint unCmdId = GetPackCmdID(pack);
            if (unCmdId != 64256)
            {
                IPacketHandler pPacketHandler = PacketHandlerMng.GetInstance().GetPacketHandler(unCmdId);
                if (null != pPacketHandler)
                {
                    // The handler receives the whole packet, header included.
                    pPacketHandler.ParseFromBytes(pack, nSize);

                    // 协议处理
                    pPacketHandler.DoProcessing();
                }
            }
            else
            {
                //SPacket+SBaseProto
                uint sbaseCmdId = GetShortPackID(pack);
                if (sbaseCmdId == 64256)
                {
                    if (nSize < 4)
                        return -3;
                    // The scratch buffer only grows, so a large packet keeps its larger array for
                    // later packets.
                    if (m_onePacketBuf.Length < nSize - 4)
                        m_onePacketBuf = new byte[nSize - 4];

                    UInt16 unSubId = (UInt16)GetPackSubID(pack);
                    // The unsigned sub id is reinterpreted as signed; for example, 40000 becomes
                    // -25536 before the cast to MessageID.
                    nMsgId = (Int16)unSubId;
                    messageId = (MessageID)nMsgId;
                    iPacket = m_PacketFactoryManager.GetPacketHandler(messageId);
                    if (null == iPacket)
                    {
                        string strError = string.Format("Can not Create Packet MessageID({0},buff{1})", nMsgId, 1);
                        throw SPacket.SocketInstance.PacketException.PacketCreateError(strError);
                    }

                    PacketDistributed pPacket = PacketDistributed.CreatePacket(messageId);
                    if (null == pPacket)
                    {
                        string strError = string.Format("Can not Create Inner Packet Data MessageID({0},buff{1})", nMsgId, 2);
                        throw SPacket.SocketInstance.PacketException.PacketCreateError(strError);
                    }

                    // Skips the 4-byte header (id in bytes 0–1, sub id in bytes 2–3). The parser
                    // gets the exact body length, so stale bytes past it in the reused buffer are
                    // not passed on.
                    Array.Copy(pack, 4, m_onePacketBuf, 0, nSize - 4);
                    PacketDistributed pRet = pPacket.ParseFrom(m_onePacketBuf, nSize - 4);

                    if (null == pRet)
                    {
                        string strError = string.Format("Can not Merged Inner Packet Data MessageID({0},buff{1})", nMsgId, 3);
                        throw SPacket.SocketInstance.PacketException.PacketCreateError(strError);
                    }

                    uint result = iPacket.Execute(pRet);
                    // The parsed packet is recycled right after Execute, so handlers must not keep
                    // a reference to it.
                    pRet.ResetAndRecycle();

                    // The handler object stays registered in the factory only when Execute returns
                    // 3; any other result removes it.
                    if (3 != result)
                    {
                        m_PacketFactoryManager.RemovePacket(iPacket);
                    }
                    else
                    {
                        if (0 == result)
                        {
                            string strError = string.Format("Execute Packet error!!! MessageID({0},buff{1})", nMsgId, 4);
                            throw SPacket.SocketInstance.PacketException.PacketExecuteError(strError);
                        }
                    }
                }
            }
        }
        else
        {
            IPacketHandler pPacketHandler = null;
            // Types 1–250 select a registered C# handler by type; 251 and 252 are framed packets
            // with a sub id; 253–255 fall through and are ignored.
            if (nPackType < 251u)
            {
                pPacketHandler = PacketHandlerMng.GetInstance().GetPacketHandler(nPackType);
                if (null != pPacketHandler)
                {
                    pPacketHandler.ParseFromBytes(pack, nSize);

                    // 协议处理
                    pPacketHandler.DoProcessing();
                }
            }
            else if (nPackType == 251u)
            {
                // Decodes the same way as the 64256 command id above, but is selected by a first
                // byte of 251.
                if (nSize < 4)
                    return -3;
                if (m_onePacketBuf.Length < nSize - 4)
                    m_onePacketBuf = new byte[nSize - 4];

                UInt16 unSubId = (UInt16)GetPackSubID(pack);
                nMsgId = (Int16)unSubId;
                messageId = (MessageID)nMsgId;
                iPacket = m_PacketFactoryManager.GetPacketHandler(messageId);
                if (null == iPacket)
                {
                    string strError = string.Format("Can not Create Packet MessageID({0},buff{1})", nMsgId, 1);
                    throw SPacket.SocketInstance.PacketException.PacketCreateError(strError);
                }

                PacketDistributed pPacket = PacketDistributed.CreatePacket(messageId);
                if (null == pPacket)
                {
                    string strError = string.Format("Can not Create Inner Packet Data MessageID({0},buff{1})", nMsgId, 2);
                    throw SPacket.SocketInstance.PacketException.PacketCreateError(strError);
                }

                Array.Copy(pack, 4, m_onePacketBuf, 0, nSize - 4);
                PacketDistributed pRet = pPacket.ParseFrom(m_onePacketBuf, nSize - 4);

                if (null == pRet)
                {
                    string strError = string.Format("Can not Merged Inner Packet Data MessageID({0},buff{1})", nMsgId, 3);
                    throw SPacket.SocketInstance.PacketException.PacketCreateError(strError);
                }

                uint result = iPacket.Execute(pRet);
                pRet.ResetAndRecycle();

                if (3 != result)
                {
                    m_PacketFactoryManager.RemovePacket(iPacket);
                }
                else
                {
                    if (0 == result)
                    {
                        string strError = string.Format("Execute Packet error!!! MessageID({0},buff{1})", nMsgId, 4);
                        throw SPacket.SocketInstance.PacketException.PacketExecuteError(strError);
                    }
                }
            }
            else if (nPackType == 252u)
            {
                if (nSize < 4)
                    return -3;

                UInt16 unSubId = (UInt16)GetPackSubID(pack);
                nMsgId = (Int16)unSubId;
                // A fresh array is used instead of m_onePacketBuf, so Lua receives exactly the
                // body bytes and no stale tail.
                byte[] pBody = new byte[nSize - 4];
                Array.Copy(pack, 4, pBody, 0, nSize - 4);

                if (RecNetPacket_Lua != null)
                {
                    // A protected call, so an error inside the Lua function is caught by the Lua
                    // call rather than thrown here unchecked.
                    RecNetPacket_Lua.BeginPCall();
                    RecNetPacket_Lua.Push((int)nMsgId);
                    RecNetPacket_Lua.PushByteBuffer(pBody);
                    RecNetPacket_Lua.PCall();
                    RecNetPacket_Lua.EndPCall();
                }
            }
        }

        return 0;
    }

    private uint GetPackType(byte[] pack)
    {
        if (null == pack)
            return 0;

        // Widens the first byte to 0–255; the char cast does not change the value.
        uint nType = Convert.ToUInt32((char)pack[0]);
        return nType;
    }

    private uint GetPackCmdID(byte[] pack)
    {
        if (null == pack)
            return 0;

        // BitConverter reads in the platform's byte order. Bytes 0–1 are read even when nSize is
        // smaller, which works only because m_PackBuf is always large.
        uint unCmdId = (uint)BitConverter.ToUInt16(pack, 0);
        return unCmdId;
    }

    private uint GetPackSubID(byte[] pack)
    {
        if (null == pack)
            return 0;
        // The sub id sits in bytes 2–3, after the two-byte id.
        uint unSubId = (uint)BitConverter.ToUInt16(pack, 2);
        return unSubId;
    }

    private uint GetShortPackID(byte[] pack)
    {
        if (null == pack)
            return 0;

        // Reads the same two bytes as GetPackCmdID.
        uint unCmdId = (uint)BitConverter.ToUInt16(pack, 0);
        return unCmdId;
    }

    /// <summary>
    /// Set lazily by Logic; null until ClientNetRecvBuf.GetInstance returns a buffer.
    /// </summary>
    private ClientNetRecvBuf m_ClientNetRecvBuf;
    private static ClientNetLogic m_Instance;
    /// <summary>
    /// Reused for every packet taken from the receive buffer.
    /// </summary>
    private byte[] m_PackBuf;

    /// <summary>
    /// Reusable body buffer for factory-decoded packets; it grows on demand and never shrinks.
    /// </summary>
    private byte[] m_onePacketBuf;

    private LuaInterface.LuaFunction RecNetPacket_Lua;

    /// <summary>
    /// Enables the connection check in Logic; it is set by callers and cleared when the disconnect
    /// prompt opens.
    /// </summary>
    private bool bIsInGame;
    private SPacket.SocketInstance.PacketFactoryManagerInstance m_PacketFactoryManager;

    /// <summary>
    /// Fills the given array with up to nBufSize received bytes and returns how many it wrote.
    /// </summary>
    [DllImport("native")]
    private static extern int RecvAllCmds(byte[] pPackBuf, int nBufSize);
}
