#region 文件说明
/*
 * MenuMgr.cs
 * 简述：菜单管理器
 * 时间：2012/7/21
*/
#endregion

using Games.GlobeDefine;
using Games.FlasherDLL;

    /// <summary>
    /// 菜单ID
    /// 注意：顺序敏感，可根据配表顺序调整
    /// </summary>
    public enum MenuType 
    {
        /// <summary>
        /// Only this member is set explicitly and the rest count up by one, so ChatPersonal is 2,
        /// DeleteFriend is 10 and Spectator is 16; inserting a member shifts every later value.
        /// </summary>
        ViewRoleInfo = 1,
        ChatPersonal,
        AddFriend,
        InviteJoinTong,
        KickTong,
        CompareAndWatch,
        CopyName,
        InviteJoinTeam,
        RequestJoinTeam,
        DeleteFriend,
        DeliverTeamLeader,
        ForceLeaveTeam,
        Worship,
        Addblack,
        DeleteBlack,
        /// <summary>
        /// Last member, value 16; appending after it leaves existing values unchanged.
        /// </summary>
        Spectator
    };

    /// <summary>
    /// 菜单组（同一类菜单，共用一个选项组）
    /// </summary>
    public enum MenuGroup 
    {
        /// <summary>
        /// Groups carry explicit values 0 to 9, so reordering these lines changes no value.
        /// </summary>
        ClickOtherPlayerOnRoleInfo      = 0,    //点击玩家头像，玩家信息出来后，点击玩家的菜单
        ClickOtherPlayerOnTong          = 1,    //点击某帮会，弹出的菜单列表中点击某玩家
        ClickOtherPlayerOnTeam          = 2,    //点击组队面板中的某玩家
        ClickOtherPlayerOnRankList      = 3,    //点击排行榜中某玩家
        ClickOtherPlayerOnFriend        = 4,    //点击好友列表中某玩家
        ClickOtherPlayerOnChat          = 5,    //点击聊天中对话过的某玩家
        ClickPlayerFriendList           = 6,    //玩家的好友列表
        ClickOtherPlayerOnTeamIsCaptain = 7,    //玩家已加入队伍、并且是队长，点击组队面板中的某玩家
        ClickOtherPlayerOnTeamNotCaptain= 8,    //玩家已加入队伍、并且不是队长，点击组队面板中的某玩家
        ClickOnTongList                 = 9,    //点击列表中玩家
    }
