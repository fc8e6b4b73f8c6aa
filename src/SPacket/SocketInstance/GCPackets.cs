/*
 * Maps packet factory types to `MessageID` values. Every class here implements `PacketFactory`
 * through one `GetPacketID` method that returns one fixed constant and does nothing else. No class
 * holds fields or state, so calls have no required order and every instance of a class gives the
 * same answer. Within this file the mapping is one-to-one: no two classes return the same
 * `MessageID`, and each class name equals its constant's name with the `PACKET_` prefix removed
 * and `_PF` appended. The classes are laid out in ordinal character order of their names, so a new
 * factory of the same shape belongs where its name sorts.
 */
using System;
using UnityEngine;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// GC查询自己或他人的组队状态
    /// </summary>
    public class GC_INVITATION_PLAYERRESULT_PF : PacketFactory
    {
        /// <summary>
        /// `GetPacketID` takes no arguments and reads no fields, so it has no failure path and
        /// returns the same value on every call. The returned constant is the only thing that ties
        /// this class to its message.
        /// </summary>
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_INVITATION_PLAYERRESULT;
        }
    }

    /// <summary>
    /// GC 下发进出战斗状态
    /// </summary>
    public class GC_IN_OUT_BATTLE_STATUS_PF : PacketFactory
    {
        /// <summary>
        /// The class name and the returned constant share the stem `IN_OUT_BATTLE_STATUS`. Every
        /// factory in this file keeps its name and its constant in step like this.
        /// </summary>
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_IN_OUT_BATTLE_STATUS;
        }
    }

    /// <summary>
    /// This class has no summary, fields or extra members. It carries only the single `GetPacketID`
    /// that every factory here shares, and the returned constant alone identifies it.
    /// </summary>
    public class GC_ISSUEDACHIEVEMENTPOINT_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_ISSUEDACHIEVEMENTPOINT;
        }
    }

    /// <summary>
    /// 下发全部称号
    /// </summary>
    public class GC_ISSUEDALLTITLE_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_ISSUEDALLTITLE;
        }
    }

    /// <summary>
    /// This class sits directly after `GC_ISSUEDALLTITLE_PF` but returns a different constant. The
    /// two `ISSUED` title factories do not share an ID, so each must keep its own return value.
    /// </summary>
    public class GC_ISSUEDCURRENTHEADTITLE_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_ISSUEDCURRENTHEADTITLE;
        }
    }

    /// <summary>
    /// gc回合并操作结果
    /// </summary>
    public class GC_ITEMCOMBINE_PF : PacketFactory
    {
        /// <summary>
        /// `PACKET_GC_ITEMCOMBINE` is a separate constant from `PACKET_GC_QUICKCOMBINE`, which is
        /// returned further down by `GC_QUICKCOMBINE_PF`. The two combine factories are not
        /// interchangeable.
        /// </summary>
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_ITEMCOMBINE;
        }
    }

    /// <summary>
    /// GC服务器通知客户端道具有变更
    /// </summary>
    public class GC_ITEM_CHANGED_PF : PacketFactory
    {
        /// <summary>
        /// `ITEMCOMBINE` sorts before `ITEM_CHANGED` because letters come before the underscore in
        /// ordinal order. That is why this class follows the combine factory rather than preceding
        /// it.
        /// </summary>
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_ITEM_CHANGED;
        }
    }

    public class GC_ITEM_LIANHUA_RESULT_PF : PacketFactory
    {
        /// <summary>
        /// `LIANHUA` is used as it stands in both the class name and the constant. The marker
        /// comment after the closing brace only labels the end of the class.
        /// </summary>
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_ITEM_LIANHUA_RESULT;
        }
    }// end GC_ITEM_LIANHUA_RESULT_PF : PacketFactory

    /// <summary>
    /// GC道具操作结果提示
    /// </summary>
    public class GC_ITEM_OPERATE_RST_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_ITEM_OPERATE_RST;
        }
    }// end GC_ITEM_OPERATE_RST_PF : PacketFactory

    /// <summary>
    /// 世界服务器返回的姻缘数据
    /// </summary>
    public class GC_JIEHUN_RELATION_DATA_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_JIEHUN_RELATION_DATA;
        }
    }// end GC_JIEHUN_RELATION_DATA_PF : PacketFactory

    /// <summary>
    /// 结义条件判断回包
    /// </summary>
    public class GC_JIEYICONDITIONSJUDGERESULT_PF : PacketFactory
    {
        /// <summary>
        /// This is the first of seven `JIEYI` factories, running through
        /// `GC_JIEYI_RELATION_DATA_PF`. Each returns its own `JIEYI` constant.
        /// </summary>
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_JIEYICONDITIONSJUDGERESULT;
        }
    }

    /// <summary>
    /// 结义列表UI信息
    /// </summary>
    public class GC_JIEYILISTUISTATE_PF : PacketFactory
    {
        /// <summary>
        /// `GC_JIEYILISTUISTATE_PF` and `GC_JIEYISORTUIINFO_PF` carry the same summary text, yet
        /// they map to different IDs. The returned constant, not the summary, is what separates
        /// them.
        /// </summary>
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_JIEYILISTUISTATE;
        }
    }

    public class GC_JIEYIMOVETOPOINT_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_JIEYIMOVETOPOINT;
        }
    }// end GC_JIEYIMOVETOPOINT_PF : PacketFactory

    public class GC_JIEYIOPERATEIVITATION_PF : PacketFactory
    {
        /// <summary>
        /// `OPERATEIVITATION` is spelled the same way in the class name and the constant. The
        /// return must name the enum member exactly as it is declared for this line to compile.
        /// </summary>
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_JIEYIOPERATEIVITATION;
        }
    }// end GC_JIEYIOPERATEIVITATION_PF : PacketFactory

    /// <summary>
    /// 最新的结义列表UI信息
    /// </summary>
    public class GC_JIEYIREFRESHLISTUISTATE_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_JIEYIREFRESHLISTUISTATE;
        }
    }

    /// <summary>
    /// 结义列表UI信息
    /// </summary>
    public class GC_JIEYISORTUIINFO_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_JIEYISORTUIINFO;
        }
    }

    /// <summary>
    /// 游戏服务器返回结义数据
    /// </summary>
    public class GC_JIEYI_RELATION_DATA_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `JIEYI_RELATION_DATA` sorts after `JIEYISORTUIINFO` because the underscore comes
            // after the letters. That places this class last among the `JIEYI` factories.
            return MessageID.PACKET_GC_JIEYI_RELATION_DATA;
        }
    }// end GC_JIEYI_RELATION_DATA_PF : PacketFactory

    /// <summary>
    /// 进入玩法回包
    /// </summary>
    public class GC_JIUZHOUENTER_PF : PacketFactory
    {
        /// <summary>
        /// This opens a run of eight `JIUZHOU` factories whose shapes are identical. Nothing but
        /// the returned constant distinguishes one from another.
        /// </summary>
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_JIUZHOUENTER;
        }
    }// end GC_JIUZHOUENTER_PF : PacketFactory

    /// <summary>
    /// 领取新手奖励回包
    /// </summary>
    public class GC_JIUZHOULEVELAWARDGET_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_JIUZHOULEVELAWARDGET;
        }
    }// end GC_JIUZHOULEVELAWARDGET_PF : PacketFactory

    /// <summary>
    /// 新手场奖励列表
    /// </summary>
    public class GC_JIUZHOULEVELAWARDLIST_PF : PacketFactory
    {
        /// <summary>
        /// `LEVELAWARDLIST` and `LEVELAWARDGET` are separate constants. Pairing one class with the
        /// other's constant would attach it to the wrong message.
        /// </summary>
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_JIUZHOULEVELAWARDLIST;
        }
    }// end GC_JIUZHOULEVELAWARDLIST_PF : PacketFactory

    /// <summary>
    /// 参与匹配回包
    /// </summary>
    public class GC_JIUZHOUMATCH_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_JIUZHOUMATCH;
        }
    }// end GC_JIUZHOUMATCH_PF : PacketFactory

    /// <summary>
    /// 最强排行榜回包
    /// </summary>
    public class GC_JIUZHOURANKLIST_PF : PacketFactory
    {
        /// <summary>
        /// `GC_JIUZHOURANKLIST_PF` returns its own `JIUZHOU` constant. Despite the overlapping
        /// word, it is not one of the `RANK`/`RANKING` factories further down.
        /// </summary>
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_JIUZHOURANKLIST;
        }
    }// end GC_JIUZHOURANKLIST_PF : PacketFactory

    /// <summary>
    /// 战绩列表回包
    /// </summary>
    public class GC_JIUZHOURECORDLIST_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_JIUZHOURECORDLIST;
        }
    }// end GC_JIUZHOURECORDLIST_PF : PacketFactory

    /// <summary>
    /// 比斗有结果
    /// </summary>
    public class GC_JIUZHOURESULT_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_JIUZHOURESULT;
        }
    }// end GC_JIUZHOURESULT_PF : PacketFactory

    /// <summary>
    /// 下发赛季奖励数据
    /// </summary>
    public class GC_JIUZHOUSEASONAWARDDATA_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `SEASONAWARDDATA` sorts last in the `JIUZHOU` run because `S` follows `R`. This
            // class therefore closes the group.
            return MessageID.PACKET_GC_JIUZHOUSEASONAWARDDATA;
        }
    }// end GC_JIUZHOUSEASONAWARDDATA_PF : PacketFactory

    /// <summary>
    /// 参加活动结果
    /// </summary>
    public class GC_JOINACTIVE_RST_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_JOINACTIVE_RST;
        }
    }// end GC_JOINACTIVE_RST_PF : PacketFactory

    /// <summary>
    /// GC_炼妖塔页面打开返回整场战斗输出伤害最大的3个玩家信息
    /// </summary>
    public class GC_LIANYAOTA_DAMAGERANK_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // The `LIANYAOTA` constant is used unchanged, matching the class name character for
            // character.
            return MessageID.PACKET_GC_LIANYAOTA_DAMAGERANK;
        }
    }

    /// <summary>
    /// 发送登入礼包数据
    /// </summary>
    public class GC_LOGINGIFT_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_LOGINGIFT;
        }
    }

    /// <summary>
    /// 先遍进度变化
    /// </summary>
    public class GC_LOGINGIFT_UPDATEPROGRESS_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `GC_LOGINGIFT_UPDATEPROGRESS_PF` and `GC_LOGINGIFT_PF` return different constants.
            // The longer name sorts after the shorter one, which is why this class follows
            // directly.
            return MessageID.PACKET_GC_LOGINGIFT_UPDATEPROGRESS;
        }
    }

    /// <summary>
    /// GC_关卡BOSS的信息下发
    /// </summary>
    public class GC_LYZMBOSSINFO_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `LYZMBOSSINFO` is kept exactly as in its constant; the class name copies it without
            // change.
            return MessageID.PACKET_GC_LYZMBOSSINFO;
        }
    }

    /// <summary>
    /// `GC_MAIL_PF` and `GC_MAILS_PF` differ by one letter but return the distinct constants
    /// `PACKET_GC_MAIL` and `PACKET_GC_MAILS`. Swapping the returns would pair each class with the
    /// other message.
    /// </summary>
    public class GC_MAIL_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_MAIL;
        }
    }// end GC_MAIL_PF : PacketFactory

    public class GC_MAILS_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_MAILS;
        }
    }// end GC_MAILS_PF : PacketFactory

    /// <summary>
    /// 婚礼询问
    /// </summary>
    public class GC_MARRIAGE_QUESTION_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `MARRIAGE` here and `MARRIGE` in the next class are both taken as spelled in their
            // constants. Each class name follows the spelling of the `MessageID` member it
            // returns.
            return MessageID.PACKET_GC_MARRIAGE_QUESTION;
        }
    }// end GC_MARRIAGE_QUESTION_PF : PacketFactory

    /// <summary>
    /// 结婚操作回包
    /// </summary>
    public class GC_MARRIGE_MARRYOPERATION_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_MARRIGE_MARRYOPERATION;
        }
    }// end GC_MARRIGE_MARRYOPERATION_PF : PacketFactory

    /// <summary>
    /// 婚礼场景信息
    /// </summary>
    public class GC_MARRYSCENEINFO_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_MARRYSCENEINFO;
        }
    }// end GC_MARRYSCENEINFO_PF : PacketFactory

    /// <summary>
    /// 婚礼场景列表
    /// </summary>
    public class GC_MARRYSCENELIST_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // The `MARRYSCENEINFO` and `MARRYSCENELIST` factories return separate constants.
            // `INFO` sorts before `LIST`, which sets their order.
            return MessageID.PACKET_GC_MARRYSCENELIST;
        }
    }// end GC_MARRYSCENELIST_PF : PacketFactory

    public class GC_MATCHPLAYERINFO_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_MATCHPLAYERINFO;
        }
    }

    /// <summary>
    /// `MDJMEETING` is used as it stands in both the class name and the constant.
    /// </summary>
    public class GC_MDJMEETING_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_MDJMEETING;
        }
    }// end GC_MDJMEETING_PF : PacketFactory

    /// <summary>
    /// `MEMBERATT_CHANGE` keeps the underscore placement of its constant. The class name must
    /// reproduce it exactly to stay matched.
    /// </summary>
    public class GC_MEMBERATT_CHANGE_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_MEMBERATT_CHANGE;
        }
    }

    public class GC_MINEWARRANKLIST_DATA_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_MINEWARRANKLIST_DATA;
        }
    }// end GC_MINEWARRANKLIST_DATA_PF : PacketFactory

    public class GC_MISSION_UPDATE_PF : PacketFactory
    {
        /// <summary>
        /// Like every factory here, this one holds no state. `PACKET_GC_MISSION_UPDATE` is returned
        /// the same way on each call.
        /// </summary>
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_MISSION_UPDATE;
        }
    }// end GC_MISSION_UPDATE_PF : PacketFactory

    /// <summary>
    /// 下发探宝信息
    /// </summary>
    public class GC_MIWUXUNBAOINFOTIPS_PF : PacketFactory
    {
        /// <summary>
        /// This opens four `MIWUXUN` factories: two `BAO` ones, then the `DICE` and `FATE` results.
        /// Each returns a different constant.
        /// </summary>
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_MIWUXUNBAOINFOTIPS;
        }
    }// end GC_MIWUXUNBAOINFOTIPS_PF : PacketFactory

    /// <summary>
    /// 下发探宝开宝结果
    /// </summary>
    public class GC_MIWUXUNBAOOPENBOXRESULT_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_MIWUXUNBAOOPENBOXRESULT;
        }
    }// end GC_MIWUXUNBAOOPENBOXRESULT_PF : PacketFactory

    /// <summary>
    /// 骰子奖励
    /// </summary>
    public class GC_MIWUXUNDICEGAMBLERRESULT_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_MIWUXUNDICEGAMBLERRESULT;
        }
    }// end GC_MIWUXUNDICEGAMBLERRESULT_PF : PacketFactory

    /// <summary>
    /// 命运奖励
    /// </summary>
    public class GC_MIWUXUNFATEGAMBLERRESULT_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_MIWUXUNFATEGAMBLERRESULT;
        }
    }// end GC_MIWUXUNFATEGAMBLERRESULT_PF : PacketFactory

    /// <summary>
    /// GC 坐骑操作回包
    /// </summary>
    public class GC_MOUNT_PF : PacketFactory
    {
        /// <summary>
        /// This is the first of four `MOUNT` factories. The bare `GC_MOUNT_PF` sorts ahead of
        /// `MOUNTEQUIP`, `MOUNT_DATA` and `MOUNT_VISION` because it is a prefix of them all.
        /// </summary>
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_MOUNT;
        }
    }// end GC_MOUNT_PF : PacketFactory

    /// <summary>
    /// 坐骑装备操作结果
    /// </summary>
    public class GC_MOUNTEQUIP_RST_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_MOUNTEQUIP_RST;
        }
    }// end GC_MOUNTEQUIP_RST_PF : PacketFactory

    /// <summary>
    /// 坐骑数据
    /// </summary>
    public class GC_MOUNT_DATA_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_MOUNT_DATA;
        }
    }// end GC_MOUNT_DATA_PF : PacketFactory

    /// <summary>
    /// 下发坐骑外显
    /// </summary>
    public class GC_MOUNT_VISION_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_MOUNT_VISION;
        }
    }

    public class GC_MYRANKNUM_RST_PF : PacketFactory
    {
        /// <summary>
        /// `MYRANKNUM_RST` maps to its own constant. It is separate from the block of `RANK`
        /// factories that comes later in the file.
        /// </summary>
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_MYRANKNUM_RST;
        }
    }

    /// <summary>
    /// 九州鼎信息
    /// </summary>
    public class GC_NINETRIPOD_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_NINETRIPOD;
        }
    }// end GC_NINETRIPOD_PF : PacketFactory

    /// <summary>
    /// 九州鼎镇魂信息
    /// </summary>
    public class GC_NINETRIPODZHUHUN_PF : PacketFactory
    {
        /// <summary>
        /// This class returns a different constant from `GC_NINETRIPOD_PF`, even though both carry
        /// `NINETRIPOD` in their names.
        /// </summary>
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_NINETRIPODZHUHUN;
        }
    }// end GC_NINETRIPODZHUHUN_PF : PacketFactory

    public class GC_NORMALACTION_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_NORMALACTION;
        }
    }// end GC_NORMALACTION_PF : PacketFactory

    public class GC_NOTICE_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `GC_NOTICE_PF` and `GC_NOTICEBOXMESSAGE_PF` return distinct constants. The shorter
            // name sorts first.
            return MessageID.PACKET_GC_NOTICE;
        }
    }// end GC_NOTICE_PF : PacketFactory

    public class GC_NOTICEBOXMESSAGE_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_NOTICEBOXMESSAGE;
        }
    }// end GC_NOTICEBOXMESSAGE_PF : PacketFactory

    /// <summary>
    /// 战力变化
    /// </summary>
    public class GC_NOTIFYCOMBATSTRENGTHMODIFY_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_NOTIFYCOMBATSTRENGTHMODIFY;
        }
    }

    public class GC_NOTIFYLACKITEM_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_NOTIFYLACKITEM;
        }
    }// end GC_NOTIFYLACKITEM_PF : PacketFactory

    public class GC_OB2017_FANLI_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // The digits are part of the constant's name and are carried into the class name
            // unchanged.
            return MessageID.PACKET_GC_OB2017_FANLI;
        }
    }// end GC_OB2017_FANLI_PF : PacketFactory

    /// <summary>
    /// 对象PK模式
    /// </summary>
    public class GC_OBJPKMODE_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `OBJPKMODE` sorts after `OB2017` because letters have higher character codes than
            // digits.
            return MessageID.PACKET_GC_OBJPKMODE;
        }
    }// end GC_OBJPKMODE_PF : PacketFactory

    /// <summary>
    /// 开服&限时&节日活动领奖返回
    /// </summary>
    public class GC_OPERATINGACTIVITYGETREWARDRESULT_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `OPERATINGACTIVITYGETREWARDRESULT` is copied in full from its constant.
            return MessageID.PACKET_GC_OPERATINGACTIVITYGETREWARDRESULT;
        }
    }

    /// <summary>
    /// GC查看别人选项对话框
    /// </summary>
    public class GC_OPTION_DIALOG_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_OPTION_DIALOG;
        }
    }// end GC_OPTION_DIALOG_PF : PacketFactory

    /// <summary>
    /// This is the first of three `OTHER_PLAYER` factories, for `DATA`, `ITEM` and `MODULE_DATA`.
    /// Each returns its own constant.
    /// </summary>
    public class GC_OTHER_PLAYER_DATA_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_OTHER_PLAYER_DATA;
        }
    }// end GC_OTHER_PLAYER_DATA_PF : PacketFactory

    public class GC_OTHER_PLAYER_ITEM_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_OTHER_PLAYER_ITEM;
        }
    }// end GC_OTHER_PLAYER_ITEM_PF : PacketFactory

    /// <summary>
    /// 其他玩家的模块数据
    /// </summary>
    public class GC_OTHER_PLAYER_MODULE_DATA_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_OTHER_PLAYER_MODULE_DATA;
        }
    }

    /// <summary>
    /// 伙伴属性
    /// </summary>
    public class GC_PARTNER_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_PARTNER;
        }
    }// end GC_PARTNER_PF : PacketFactory

    /// <summary>
    /// 师徒数据
    /// </summary>
    public class GC_PBSHITURELATIONALLDATA_PF : PacketFactory
    {
        /// <summary>
        /// `PBSHITURELATIONALLDATA` is used as it stands in both the class name and the constant.
        /// </summary>
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_PBSHITURELATIONALLDATA;
        }
    }// end GC_PBSHITURELATIONALLDATA_PF : PacketFactory

    /// <summary>
    /// SEGC返回个人空间好友列表
    /// </summary>
    public class GC_PRESONALSPACEFRIENDLIST_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `PRESONALSPACE` is spelled the same way in this constant and the next. The two
            // classes differ only by `FRIENDLIST` versus `INFO`.
            return MessageID.PACKET_GC_PRESONALSPACEFRIENDLIST;
        }
    }

    public class GC_PRESONALSPACEINFO_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_PRESONALSPACEINFO;
        }
    }

    /// <summary>
    /// 开服&限时活动福利列表更新
    /// </summary>
    public class GC_PUSHGIFTUPDATE_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_PUSHGIFTUPDATE;
        }
    }

    /// <summary>
    /// GC修改锁定状态结果回包
    /// </summary>
    public class GC_QIHUNRESPCHGLOCKSTATE_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // This opens four `QIHUNRESP` factories. Each returns a different `QIHUNRESP`
            // constant.
            return MessageID.PACKET_GC_QIHUNRESPCHGLOCKSTATE;
        }
    }// end GC_QIHUNRESPCHGLOCKSTATE_PF : PacketFactory

    /// <summary>
    /// 附魂操作回包
    /// </summary>
    public class GC_QIHUNRESPDEVOURRESULT_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_QIHUNRESPDEVOURRESULT;
        }
    }// end GC_QIHUNRESPDEVOURRESULT_PF : PacketFactory

    /// <summary>
    /// GC回复，装备附魂请求结果
    /// </summary>
    public class GC_QIHUNRESPEQUIPOPERATION_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_QIHUNRESPEQUIPOPERATION;
        }
    }// end GC_QIHUNRESPEQUIPOPERATION_PF : PacketFactory

    /// <summary>
    /// GC_返回召唤结果
    /// </summary>
    public class GC_QIHUNRESPSUMMONRSULT_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `SUMMONRSULT` is spelled exactly as the enum member is named, so the return compiles
            // against it.
            return MessageID.PACKET_GC_QIHUNRESPSUMMONRSULT;
        }
    }// end GC_QIHUNRESPSUMMONRSULT_PF : PacketFactory

    public class GC_QINGRENJIEQUESTION_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `QINGRENJIEQUESTION` sorts after the `QIHUN` block because `N` follows `H`.
            return MessageID.PACKET_GC_QINGRENJIEQUESTION;
        }
    }// end GC_QINGRENJIEQUESTION_PF : PacketFactory

    public class GC_QUICKCOMBINE_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_QUICKCOMBINE;
        }
    }

    /// <summary>
    /// This starts fifteen ranking factories with near-identical names: `RANKINGLIST`,
    /// `RANKINTLIST`, `RANKLISTS`, `RANKS` and `RANK_`. Each returns the constant spelled exactly
    /// like its class, so telling them apart depends on matching names character by character.
    /// </summary>
    public class GC_RANKINGLIST_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_RANKINGLIST;
        }
    }

    public class GC_RANKINGLISTS_STORE_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `RANKINGLISTS_STORE` sorts before `RANKINGLIST_DEFAULT` because `S` comes before the
            // underscore.
            return MessageID.PACKET_GC_RANKINGLISTS_STORE;
        }
    }

    public class GC_RANKINGLIST_DEFAULT_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_RANKINGLIST_DEFAULT;
        }
    }// end GC_RANKINGLIST_DEFAULT_PF : PacketFactory

    public class GC_RANKINGLIST_PLAYER_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_RANKINGLIST_PLAYER;
        }
    }// end GC_RANKINGLIST_PLAYER_PF : PacketFactory

    public class GC_RANKINGLIST_TONG_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_RANKINGLIST_TONG;
        }
    }// end GC_RANKINGLIST_TONG_PF : PacketFactory

    public class GC_RANKINTLIST_DATA_DEFAULT_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `RANKINTLIST` is kept as it stands in all three `DATA` classes. Their constants use
            // the same spelling.
            return MessageID.PACKET_GC_RANKINTLIST_DATA_DEFAULT;
        }
    }// end GC_RANKINTLIST_DATA_DEFAULT_PF : PacketFactory

    public class GC_RANKINTLIST_DATA_PLAYER_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_RANKINTLIST_DATA_PLAYER;
        }
    }

    public class GC_RANKINTLIST_DATA_TONG_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_RANKINTLIST_DATA_TONG;
        }
    }// end GC_RANKINTLIST_DATA_TONG_PF : PacketFactory

    public class GC_RANKLISTS_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `GC_RANKLISTS_PF` and `GC_RANKINGLISTS_STORE_PF` are different classes with
            // different constants.
            return MessageID.PACKET_GC_RANKLISTS;
        }
    }

    public class GC_RANKS_PLAYER_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_RANKS_PLAYER;
        }
    }

    public class GC_RANK_PLAYER_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `RANK_PLAYER` and `RANKS_PLAYER` differ by one character and map to separate
            // constants. `RANK_PLAYER_INFO` is a third, distinct one.
            return MessageID.PACKET_GC_RANK_PLAYER;
        }
    }// end GC_RANK_PLAYER_PF : PacketFactory

    public class GC_RANK_PLAYER_INFO_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_RANK_PLAYER_INFO;
        }
    }// end GC_RANK_PLAYER_INFO_PF : PacketFactory

    public class GC_RANK_SINGLE_PLAYER_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // The `SINGLE` player and `SINGLE` tong factories each have their own constant.
            // Neither shares an ID with `RANK_PLAYER` or `RANK_TONG`.
            return MessageID.PACKET_GC_RANK_SINGLE_PLAYER;
        }
    }// end GC_RANK_SINGLE_PLAYER_PF : PacketFactory

    public class GC_RANK_SINGLE_TONG_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_RANK_SINGLE_TONG;
        }
    }// end GC_RANK_SINGLE_TONG_PF : PacketFactory

    public class GC_RANK_TONG_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_RANK_TONG;
        }
    }// end GC_RANK_TONG_PF : PacketFactory

    public class GC_REDPACKETREDPOINT_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `REDPACKETREDPOINT` is a separate constant from `SENDREDPACKET` and
            // `SENDTONGREDPACKET` further down.
            return MessageID.PACKET_GC_REDPACKETREDPOINT;
        }
    }

    /// <summary>
    /// GC 刷新次数变化
    /// </summary>
    public class GC_REFRESHESCORT_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // This is the first of three `REFRESH` factories. `ESCORT` and `VIP` sort before
            // `_TONGCHAINFO` because letters come before the underscore.
            return MessageID.PACKET_GC_REFRESHESCORT;
        }
    }// end GC_REFRESHESCORT_PF : PacketFactory

    public class GC_REFRESHVIP_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_REFRESHVIP;
        }
    }// end GC_REFRESHVIP_PF : PacketFactory

    public class GC_REFRESH_TONGCHAINFO_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_REFRESH_TONGCHAINFO;
        }
    }//end GC_REFRESH_TONGCHAINFO_PF:PacketFactory

    /// <summary>
    /// 姻缘通知
    /// </summary>
    public class GC_RELATIONNOTICE_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_RELATIONNOTICE;
        }
    }// end GC_RELATIONNOTICE_PF : PacketFactory

    public class GC_REMOVE_HATRED_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `REMOVE_HATRED` is copied unchanged from its constant.
            return MessageID.PACKET_GC_REMOVE_HATRED;
        }
    }// end GC_REMOVE_HATRED_PF : PacketFactory

    public class GC_RENAME_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_RENAME;
        }
    }// end GC_RENAME_PF : PacketFactory

    /// <summary>
    /// 预约界面打开，各种奖励领取成功或失败
    /// </summary>
    public class GC_RETURNREWARD_RESULT_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_RETURNREWARD_RESULT;
        }
    }// end GC_RETURNREWARD_RESULT_PF : PacketFactory

    public class GC_RET_PING_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `RET_PING` sorts after `RETURNREWARD_RESULT` because the underscore follows `U`.
            return MessageID.PACKET_GC_RET_PING;
        }
    }// end GC_RET_PING_PF : PacketFactory

    /// <summary>
    /// 领取升级奖励回包
    /// </summary>
    public class GC_REWARD_LEVEL_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // This is the first of three `REWARD_` factories, for `LEVEL`, `ONLINE` and `SIGN_IN`.
            // Each returns its own constant.
            return MessageID.PACKET_GC_REWARD_LEVEL;
        }
    }

    /// <summary>
    /// GC_领取奖励
    /// </summary>
    public class GC_REWARD_ONLINE_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_REWARD_ONLINE;
        }
    }

    /// <summary>
    /// GC_下发签到的状态和奖励
    /// </summary>
    public class GC_REWARD_SIGN_IN_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_REWARD_SIGN_IN;
        }
    }

    /// <summary>
    /// 特戒洗练结果
    /// </summary>
    public class GC_ROLEITEMAWAKEN_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_ROLEITEMAWAKEN;
        }
    }

    public class GC_SCENENOTIFY_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `SCENENOTIFY` sorts before the `SCN` factories because `E` precedes `N`.
            return MessageID.PACKET_GC_SCENENOTIFY;
        }
    }// end GC_SCENENOTIFY_PF : PacketFactory

    public class GC_SCNDAMAGE_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `GC_SCNDAMAGE_PF` and `GC_SCNSELFDAMAGE_PF` return distinct constants, so they stay
            // paired with separate messages.
            return MessageID.PACKET_GC_SCNDAMAGE;
        }
    }// end GC_SCNDAMAGE_PF : PacketFactory

    public class GC_SCNSELFDAMAGE_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_SCNSELFDAMAGE;
        }
    }// end GC_SCNSELFDAMAGE_PF : PacketFactory

    /// <summary>
    /// GC 玩家标识变化
    /// </summary>
    public class GC_SCN_FLAG_CHANGED_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_SCN_FLAG_CHANGED;
        }
    }// end GC_SCN_FLAG_CHANGED_PF : PacketFactory

    public class GC_SCN_SETTLEMENT_CSLW_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `SCN_SETTLEMENT_CSLW` is used as it stands in both the class name and the constant.
            return MessageID.PACKET_GC_SCN_SETTLEMENT_CSLW;
        }
    }// end GC_SCN_SETTLEMENT_CSLW_PF : PacketFactory

    /// <summary>
    /// 封印恶魔
    /// </summary>
    public class GC_SEALTHEDEMON_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_SEALTHEDEMON;
        }
    }

    public class GC_SENDMATCHBATTLEINFO_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_SENDMATCHBATTLEINFO;
        }
    }// end GC_SENDMATCHBATTLEINFO_PF : PacketFactory

    public class GC_SENDREDPACKET_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `SENDREDPACKET` and `SENDTONGREDPACKET` are two factories with two different
            // constants.
            return MessageID.PACKET_GC_SENDREDPACKET;
        }
    }// end GC_SENDREDPACKET_PF : PacketFactory

    public class GC_SENDTONGREDPACKET_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_SENDTONGREDPACKET;
        }
    }// end GC_SENDTONGREDPACKET_PF : PacketFactory

    /// <summary>
    /// 决斗
    /// </summary>
    public class GC_SERVERDUEL_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `SERVERDUEL` sorts ahead of the `SERVER_OBJ` factories because letters precede the
            // underscore.
            return MessageID.PACKET_GC_SERVERDUEL;
        }
    }

    public class GC_SERVER_OBJ_ADDBUFF_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // This is the first of four `SERVER_OBJ` factories. `ADDBUFF` and the much longer
            // `ADDBUFFWITHVALUECHANGEHANDLERFORRUNTIME` map to separate constants.
            return MessageID.PACKET_GC_SERVER_OBJ_ADDBUFF;
        }
    }// end GC_SERVER_OBJ_ADDBUFF_PF : PacketFactory

    public class GC_SERVER_OBJ_ADDBUFFWITHVALUECHANGEHANDLERFORRUNTIME_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // The long name is copied in full from its constant. Shortening either the class name
            // or the constant would break the one-to-one naming rule followed throughout the file.
            return MessageID.PACKET_GC_SERVER_OBJ_ADDBUFFWITHVALUECHANGEHANDLERFORRUNTIME;
        }
    }// end GC_SERVER_OBJ_ADDBUFFWITHVALUECHANGEHANDLERFORRUNTIME_PF : PacketFactory

    public class GC_SERVER_OBJ_MOVE_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_SERVER_OBJ_MOVE;
        }
    }// end GC_SERVER_OBJ_MOVE_PF : PacketFactory

    public class GC_SERVER_OBJ_REMOVEBUFF_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `REMOVEBUFF` has its own constant, separate from both `ADDBUFF` variants, so adding
            // and removing stay distinguishable by ID alone.
            return MessageID.PACKET_GC_SERVER_OBJ_REMOVEBUFF;
        }
    }// end GC_SERVER_OBJ_REMOVEBUFF_PF : PacketFactory

    /// <summary>
    /// GC服务器通知设置目标
    /// </summary>
    public class GC_SET_DEF_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `SET_DEF` sorts after the `SERVER` factories because `T` follows `R`.
            return MessageID.PACKET_GC_SET_DEF;
        }
    }// end GC_SET_DEF_PF : PacketFactory

    /// <summary>
    /// 圣兽激活返回
    /// </summary>
    public class GC_SHENGSHOUACTIVATERESULT_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // This opens the closing run of three `SHENGSHOU` factories, for `ACTIVATE`,
            // `UNLOCKPOS` and `UPGRADEPOS`. Each returns a different constant.
            return MessageID.PACKET_GC_SHENGSHOUACTIVATERESULT;
        }
    }

    /// <summary>
    /// 圣兽解锁格子返回
    /// </summary>
    public class GC_SHENGSHOUUNLOCKPOSRESULT_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            return MessageID.PACKET_GC_SHENGSHOUUNLOCKPOSRESULT;
        }
    }

    /// <summary>
    /// 圣兽升阶返回
    /// </summary>
    public class GC_SHENGSHOUUPGRADEPOSRESULT_PF : PacketFactory
    {
        public MessageID GetPacketID()
        {
            // `UPGRADEPOS` sorts after `UNLOCKPOS` because `P` follows `N`, which makes this the
            // last factory in the file.
            return MessageID.PACKET_GC_SHENGSHOUUPGRADEPOSRESULT;
        }
    }
}
