/*
 * Holds one 1 MiB receive buffer as a lazily created singleton and splits its contents into
 * length-prefixed packets. Callers fill DataBuffer and set the byte count with SetCurDataSize.
 * Repeated GetOneDataPack calls then return packets in order as a read cursor advances, and Clear
 * resets the cursor and size. Each packet is a 4-byte host-order length followed by that many
 * bytes.
 */
using System;

public class ClientNetRecvBuf
{
    public static ClientNetRecvBuf GetInstance()
    {
        if (null == m_Instance)
        {
            m_Instance = new ClientNetRecvBuf();
        }
        return m_Instance;
    }
    public void Clear()
    {
        m_nCurDataSize = 0;
        m_nCurDataPackCount = 0;
        m_nDataIndex_Begin = 0;
        m_nDataIndex_End = 0;
        m_nCurOptIndex = 0;
    }
    /// <summary>
    /// 设置缓存的数据流长度
    /// </summary>
    /// <param name="nSize">服务器发来的数据流长度</param>
    /// <returns>当前数据最大字节数或错误码</returns>
    public int SetCurDataSize(int nSize)
    {
        // Negative sizes return -1 and sizes over capacity return -2. A valid size does not move
        // the read cursor, so reading starts from offset 0 only after Clear.
        if (nSize < 0)
        {
            return -1;
        }
        if (nSize > BUF_SIZE_MAX)
        {
            return -2;
        }
        m_nCurDataSize = nSize;
        return m_nCurDataSize;
    }
    /// <summary>
    /// 返回一个数据包
    /// </summary>
    /// <param name="buf">数据包内存</param>
    /// <param name="nBufSize">缓存大小</param>
    /// <returns>数据包大小或出错码</returns>
    public int GetOneDataPack(byte[] buf, int nBufSize)
    {
        // Returns 0 when no data is left. Error codes: -1 for a truncated or out-of-range length,
        // -2 for a null buf, -3 for a bad nBufSize or a packet that does not fit.
        if (m_nCurOptIndex >= m_nCurDataSize)
        {
            return 0;
        }
        if (buf == null)
        {
            return -2;
        }
        if (nBufSize <= 0)
        {
            return -3;
        }
        if (m_nCurDataSize - m_nCurOptIndex < SIZE_LEN)
        {
            return -1;
        }
        Buffer.BlockCopy(m_RecvBuf, m_nCurOptIndex, m_BufTemp, 0, (int)SIZE_LEN);
        Int32 tmp = BitConverter.ToInt32(m_BufTemp, 0);
        // The prefix must fit in the unread bytes: with 10 bytes loaded and the cursor at 0,
        // lengths 0 to 6 pass. Any failure leaves the cursor unchanged.
        if (tmp < 0 || tmp > m_nCurDataSize - m_nCurOptIndex - SIZE_LEN)
        {
            return -1;
        }
        if (tmp > nBufSize || tmp > buf.Length)
        {
            return -3;
        }
        // 返回数据包
        Buffer.BlockCopy(m_RecvBuf, m_nCurOptIndex + (int)SIZE_LEN, buf, 0, (int)tmp);
        m_nCurOptIndex = m_nCurOptIndex + (int)SIZE_LEN + (int)tmp;
        return tmp;
    }
    public int CurDataSize { get { return m_nCurDataSize; } }
    public int DataBufferSize { get { return BUF_SIZE_MAX; } }
    public byte[] DataBuffer { get { return m_RecvBuf; } }
    private ClientNetRecvBuf()
    {
        m_nCurDataSize = 0;
        m_nCurDataPackCount = 0;
        m_nDataIndex_Begin = 0;
        m_nDataIndex_End = 0;
        m_nCurOptIndex = 0;
        BUF_SIZE_MAX = 1024 * 1024;
        SIZE_LEN = (int)sizeof(Int32);
        m_RecvBuf = new byte[BUF_SIZE_MAX];
        m_BufTemp = new byte[SIZE_LEN];
    }
    private static ClientNetRecvBuf m_Instance = null;	// 单键实例
    private byte[] m_RecvBuf;
    private byte[] m_BufTemp;
    private int m_nCurDataSize;
    private int m_nCurDataPackCount;
    private int m_nDataIndex_Begin;
    private int m_nDataIndex_End;
    private int SIZE_LEN;
    private int m_nCurOptIndex;
    private int BUF_SIZE_MAX;
}
