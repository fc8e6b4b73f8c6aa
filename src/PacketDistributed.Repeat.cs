using System.Net.Sockets;


/// <summary>
/// 数据包代理类
/// 网络派发的数据包均继承此类，负责数据包的序列化和反序列化
/// </summary>
public class PacketDistributed
{
    /// <summary>
    /// 返回序列化后的字节数
    /// </summary>
    public virtual int SerializedSize()
    {

        // The base type has no fields, so it reports zero bytes. Each message type overrides this
        // with its own count.
        return 0;

    }
    /// <summary>
    /// 将自身的数据写入输出流，用于网络发送
    /// </summary>
    /// <param name="output">输出流</param>
    public virtual void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {

    }
    /// <summary>
    /// 从input中反序列化为自定义网络类
    /// </summary>
    /// <param name="input">输入流</param>
    /// <param name="_base">待赋值的数据包</param>
    /// <returns>返回一个已经赋值的网路数据包</returns>
    public virtual PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        // Each subclass decodes into _base and returns it, so the caller gets back the instance it
        // passed in.
        return this;
    }

    /// <summary>
    /// Subclasses return false while any required field is unset.
    /// </summary>
    public virtual bool IsInitialized()

    {
        return true;

    }

    /// <summary>
    /// Subclasses clear their state and return themselves to a pool, so the caller must drop every
    /// reference afterwards.
    /// </summary>
    public virtual void ResetAndRecycle()
    {
    }
};
