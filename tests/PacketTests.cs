// Packets: a CG packet from the pools goes out as the program sends it, the server's GC answer is routed by
// ClientNetLogic to its handler, both go back to their pools; then the wire rules that path rests on.
using Google.ProtocolBuffers;
using SPacket.SocketInstance;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class PacketTests
{
    [Fact]
    public void CGPacketGoesOutAndTheServersGCAnswerReachesItsHandler()
    {
        ClientCha me = World.Enter();
        me.transform.eulerAngles = Vector3.zero;
        int cgIdle = GameManager.CG_Change_RotationPool.Count, gcIdle = GameManager.GC_Change_RotationPool.Count, gcMade = GameManager.GC_Change_RotationPool.CreateCount;

        var turn = (CG_Change_Rotation)PacketDistributed.CreatePacket(MessageID.PACKET_CG_CHANGE_ROTATION);
        turn.SetFDirRad(-1571); // a negative int32: ten bytes on the wire
        turn.SendPacket();

        Assert.Equal(cgIdle, GameManager.CG_Change_RotationPool.Count);
        Assert.True(World.RunUntil(() => Facing(me, -90f)));
        Assert.Equal(gcIdle, GameManager.GC_Change_RotationPool.Count);
        Assert.Equal(gcMade, GameManager.GC_Change_RotationPool.CreateCount);
    }

    [Fact]
    public void RepeatedNestedBytesAndTextFieldsComeBackAsWritten()
    {
        World.Enter();
        var chat = new GC_CHAT();
        chat.SetChatInfo(ByteString.CopyFromUtf8("你好, world"));
        chat.SetSenderName(ByteString.CopyFrom(new byte[] { 0xC4, 0xE3, 0xBA, 0xC3 })); // GBK, kept as bytes
        chat.SetSenderGuid(ulong.MaxValue - 1);
        foreach (uint v in new[] { 0u, 300u, uint.MaxValue }) chat.AddIntData(v);
        chat.AddStrData(ByteString.CopyFromUtf8("a"));
        chat.AddStrData(ByteString.Empty);
        for (uint i = 1; i <= 2; i++)
        {
            var item = new GC_OTHER_PLAYER_ITEM();
            item.SetWID(i);
            item.AddBNewFlags(7 * i);
            item.AddGems(300 * i); // field 18: a two-byte tag each
            var trait = new SItemTraitPB();
            trait.SetWData(1000 * i);
            item.AddANewTrait(trait);
            chat.AddLinkItem(item);
        }
        byte[] body = Body(chat);
        byte[] buf = Enumerable.Repeat((byte)0xFF, body.Length + 16).ToArray(); // the rest of a reused buffer is never read
        body.CopyTo(buf, 0);

        var back = (GC_CHAT)PacketDistributed.CreatePacket(MessageID.PACKET_GC_CHAT).ParseFrom(buf, body.Length);
        Assert.Equal("你好, world", back.ChatInfo.ToStringUtf8());
        Assert.Equal(new byte[] { 0xC4, 0xE3, 0xBA, 0xC3 }, back.SenderName.ToByteArray());
        Assert.Equal(ulong.MaxValue - 1, back.SenderGuid);
        Assert.False(back.HasChatType);
        Assert.Equal(new[] { 0u, 300u, uint.MaxValue }, back.intDataList);
        Assert.Equal(new[] { "a", "" }, back.strDataList.Select(s => s.ToStringUtf8()));
        Assert.Equal(new uint[] { 1, 2 }, back.linkItemList.Select(x => x.WID));
        Assert.Equal(14u, back.GetLinkItem(1).GetBNewFlags(0));
        Assert.Equal(2000u, back.GetLinkItem(1).GetANewTrait(0).WData);
        Assert.Equal(new uint[] { 600 }, back.GetLinkItem(1).gemsList);
        back.ResetAndRecycle();
    }

    [Fact]
    public void MailWithoutItsOptionalIdComesBackWithoutIt()
    {
        World.Enter();
        var mail = (GC_Mail)PacketDistributed.CreatePacket(MessageID.PACKET_GC_MAIL);
        var id = new SMailIDPB();
        id.SetServerID(1001);
        id.SetCreatetime(1700000000);
        id.SetSequence(1);
        mail.SetMailID(id);
        mail.ResetAndRecycle(); // the pooled mail comes back with its id cleared
        mail = (GC_Mail)PacketDistributed.CreatePacket(MessageID.PACKET_GC_MAIL);
        mail.SetType(4);
        byte[] body = Body(mail);

        var back = (GC_Mail)PacketDistributed.CreatePacket(MessageID.PACKET_GC_MAIL).ParseFrom(body, body.Length);
        Assert.False(back.HasMailID);
        Assert.Equal(4, back.Type);
        back.ResetAndRecycle();
        mail.ResetAndRecycle();
    }

    [Fact]
    public void TruncatedBodyThrowsAndThePacketsBehindItAreStillRead()
    {
        ClientCha me = World.Enter();
        me.transform.eulerAngles = Vector3.zero;
        byte[] whole = Typed(MessageID.PACKET_GC_CHANGE_ROTATION, Body(Turn(me, -1571)));
        byte[] cut = whole.Take(whole.Length - 3).ToArray(); // ends inside the direction's varint

        Load(cut, new byte[] { 251, 0, 1 }, whole);
        Assert.Throws<InvalidProtocolBufferException>(() => ClientNetLogic.GetInstance().Logic());
        Assert.False(Facing(me, -90f));
        ClientNetLogic.GetInstance().Logic(); // the short head is passed over, the whole packet handled
        Assert.True(Facing(me, -90f));
    }

    [Fact]
    public void UnknownIdThrowsUnhandledFramesAndUnknownFieldsArePassedOver()
    {
        ClientCha me = World.Enter();
        me.transform.eulerAngles = Vector3.zero;
        Load(new byte[] { 251, 0, 0xF0, 0x7F });
        Assert.Throws<PacketException>(() => ClientNetLogic.GetInstance().Logic());

        // Fields this client does not know (varint, fixed64, bytes, fixed32) ahead of the ones it does.
        byte[] unknown = { 10 << 3 | 0, 0x96, 0x01, 11 << 3 | 1, 1, 2, 3, 4, 5, 6, 7, 8, 0xA2, 0x02, 3, (byte)'x', (byte)'y', (byte)'z', 13 << 3 | 5, 9, 9, 9, 9 };
        Load(new byte[] { 200, 1, 2, 3 }, Typed(MessageID.PACKET_GC_CHANGE_ROTATION, unknown.Concat(Body(Turn(me, -1571))).ToArray()));
        ClientNetLogic.GetInstance().Logic();
        Assert.True(Facing(me, -90f));
    }

    static GC_Change_Rotation Turn(ClientCha who, int dirRad)
    {
        var p = new GC_Change_Rotation();
        p.SetWID((uint)who.objID);
        p.SetFDirRad(dirRad);
        p.SetBImmediately(1);
        return p;
    }

    static bool Facing(ClientCha who, float degrees) => Math.Abs(((who.transform.eulerAngles.y - degrees) % 360 + 540) % 360 - 180) < 0.5f;

    static byte[] Body(PacketDistributed p)
    {
        byte[] b = new byte[p.SerializedSize()];
        CodedOutputStream cos = CodedOutputStream.CreateInstance(b, 0, b.Length);
        p.WriteTo(cos);
        cos.CheckNoSpaceLeft();
        CodedOutputStream.RecycleInst(cos);
        return b;
    }

    // A typed frame as the native library hands it over: head 251, then the ID in host order.
    static byte[] Typed(MessageID id, byte[] body) => new byte[] { 251, 0 }.Concat(BitConverter.GetBytes((ushort)id)).Concat(body).ToArray();

    // Frames in the receive buffer in the record layout RecvAllCmds fills ([int32 length][frame]…).
    static void Load(params byte[][] frames)
    {
        ClientNetRecvBuf buf = ClientNetRecvBuf.GetInstance();
        buf.Clear();
        int n = 0;
        foreach (byte[] f in frames)
        {
            BitConverter.GetBytes(f.Length).CopyTo(buf.DataBuffer, n);
            f.CopyTo(buf.DataBuffer, n + 4);
            n += 4 + f.Length;
        }
        buf.SetCurDataSize(n);
    }
}
