/*
 * Mirrors a server mail event into ClientMailManager. Types 1 to 3 build a full mail record keyed
 * by server ID, creation time and sequence, then pass it to UpdateMail. Type 4 deletes the mail
 * with that key, and other types are ignored.
 */
using System;

namespace SPacket.SocketInstance
{
  public class GC_MAILHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_Mail gcMail = (GC_Mail) ipacket;
      if (gcMail == null)
        return 0;
      switch (gcMail.Type)
      {
        case 1:
        case 2:
        case 3:
          MailID id1 = new MailID();
          id1.serverID = gcMail.MailID.ServerID;
          id1.createtime = gcMail.MailID.Createtime;
          id1.sequence = gcMail.MailID.Sequence;
          SMailUnit mail = new SMailUnit();
          mail.type = gcMail.Type;
          mail.timelimit = gcMail.TimeLimit;
          mail.yuanbao = gcMail.YuanBao;
          mail.diamond = gcMail.Diamond;
          mail.money = gcMail.Money;
          // The five attachment pairs fill itemlist rows 0 to 4, with column 0 holding the item ID
          // and column 1 its count.
          mail.itemlist[0, 0] = gcMail.ItemID1;
          mail.itemlist[0, 1] = gcMail.ItemNum1;
          mail.itemlist[1, 0] = gcMail.ItemID2;
          mail.itemlist[1, 1] = gcMail.ItemNum2;
          mail.itemlist[2, 0] = gcMail.ItemID3;
          mail.itemlist[2, 1] = gcMail.ItemNum3;
          mail.itemlist[3, 0] = gcMail.ItemID4;
          mail.itemlist[3, 1] = gcMail.ItemNum4;
          mail.itemlist[4, 0] = gcMail.ItemID5;
          mail.itemlist[4, 1] = gcMail.ItemNum5;
          // Title and body arrive as GBK bytes and are converted to UTF-8 strings before storing.
          string str1 = ConverUtil.gbkToUtf8String(gcMail.StrTitle.ToByteArray());
          mail.title = str1;
          string str2 = ConverUtil.gbkToUtf8String(gcMail.StrText.ToByteArray());
          mail.text = str2;
          Singleton<ClientMailManager>.Instance.UpdateMail(id1, mail);
          break;
        case 4:
          // Deletion needs only the key, so no mail record is built.
          MailID id2 = new MailID();
          id2.serverID = gcMail.MailID.ServerID;
          id2.createtime = gcMail.MailID.Createtime;
          id2.sequence = gcMail.MailID.Sequence;
          Singleton<ClientMailManager>.Instance.DelMail(id2);
          break;
        default:
          break;
      }
      // Every non-null packet returns 2, including ignored types.
      return 2;
    }
  }
}
