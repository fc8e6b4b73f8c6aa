/*
 * Sets an object's head title text and style from the server and redraws its head display,
 * skipping objects that lack a head info holder.
 */
namespace SPacket.SocketInstance
{
    using GCGame.Table;
    using System.Text;
    using UnityEngine;

    public class GC_HEADTITLE_STRHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_HeadTitle_Str str = (GC_HeadTitle_Str) ipacket;
            if (str == null)
            {
                return 0;
            }
            // NID is narrowed to 16 bits before the lookup, so 65537 looks up object 1.
            ClientCha obj = Singleton<ObjManager>.Instance.GetObj<ClientCha>((int) ((ushort) str.NID));
            if ((obj != null) && (obj.headInfoHodler != null))
            {
                // The text bytes are converted from GBK to UTF-8 before being decoded into a
                // string.
                byte[] bytes = str.StrText.ToByteArray();
                byte[] buffer2 = ConverUtil.gbkToUtf8(bytes);
                obj.Title = Encoding.UTF8.GetString(buffer2);
                // A TitleID of 0 or below means no table lookup, and style 0 is used.
                if (str.TitleID > 0)
                {
                    Tab_HeadTitle tab = TableManager.GetHeadTitleByID(str.TitleID, 0);
                    obj.TitleStyle = tab.TitleStyle;
                }
                else
                {
                    obj.TitleStyle = 0;
                }
                obj.headInfoHodler.RefreshTitle(obj.Title, obj.TitleStyle, true);
            }
            return 2;
        }
    }
}
