/*
 * Holds one player's account and role details as strings, all starting empty. The constructor and
 * Clear set the same twelve fields to string.Empty, so a cleared object matches a new one. Each
 * property is a plain get/set pair with no checks, so callers can store null or any text.
 * Numeric-looking values such as level, balance and VIP level are kept unparsed.
 */
using WellaTra;
using UnityEngine;

namespace WellaTra
{
	class CyUserInfo
	{
                /// <summary>
                /// Backing fields; each one is exposed unchanged by the property of the same name
                /// below.
                /// </summary>
                private string gameUid;
                private string channelOid;
                private string accessToken;
                private string serverId;
                private string serverName;
                private string roleId;
                private string roleName;
                /// <summary>
                /// Levels are stored as text and never parsed here, so "9" and "10" would compare
                /// as strings, not numbers.
                /// </summary>
                private string roleLevel;
                private string partyName;
                private string balance;
                private string vipLevel;
                private string roleCreateTime;

                /// <summary>
                /// Starts every field as an empty string rather than null, so readers can use the
                /// values without a null check until a setter stores null.
                /// </summary>
                public CyUserInfo()
                {
                        this.gameUid = string.Empty;
                        this.channelOid = string.Empty;
                        this.accessToken = string.Empty;
                        this.serverId = string.Empty;
                        this.serverName = string.Empty;
                        this.roleId = string.Empty;
                        this.roleName = string.Empty;
                        this.roleLevel = string.Empty;
                        this.partyName = string.Empty;
                        this.balance = string.Empty;
                        this.vipLevel = string.Empty;
                        this.roleCreateTime = string.Empty;
                 }

                 /// <summary>
                 /// Resets all twelve fields to the constructor's state. A new field must be added
                 /// both here and in the constructor, or Clear would leave it holding the previous
                 /// player's value.
                 /// </summary>
                 public void Clear()
                {
                        this.gameUid = string.Empty;
                        this.channelOid = string.Empty;
                        this.accessToken = string.Empty;
                        this.serverId = string.Empty;
                        this.serverName = string.Empty;
                        this.roleId = string.Empty;
                        this.roleName = string.Empty;
                        this.roleLevel = string.Empty;
                        this.partyName = string.Empty;
                        this.balance = string.Empty;
                        this.vipLevel = string.Empty;
                        this.roleCreateTime = string.Empty;
                }

                /// <summary>
                /// Each property below reads and writes its field directly; a setter does not trim,
                /// validate or raise any change notice.
                /// </summary>
                public string GameUid
                {
                        get
                        {
                                return this.gameUid;
                        }
                        set
                        {
                                this.gameUid = value;
                        }
                }

                public string ChannelOid
                {
                        get
                        {
                                return this.channelOid;
                        }
                        set
                        {
                                this.channelOid = value;
                        }
                }

                /// <summary>
                /// The token is held exactly as given, and Clear is the only member here that drops
                /// it.
                /// </summary>
                public string AccessToken
                {
                        get
                        {
                                return this.accessToken;
                        }
                        set
                        {
                                this.accessToken = value;
                        }
                }

                /// <summary>
                /// Server id and server name are set independently; nothing here keeps them
                /// consistent with each other.
                /// </summary>
                public string ServerId
                {
                        get
                        {
                                return this.serverId;
                        }
                        set
                        {
                                this.serverId = value;
                        }
                }

                public string ServerName
                {
                        get
                        {
                                return this.serverName;
                        }
                        set
                        {
                                this.serverName = value;
                        }
                }

                /// <summary>
                /// Role fields stay empty until set, so an empty RoleId means no role has been
                /// recorded since construction or the last Clear.
                /// </summary>
                public string RoleId
                {
                        get
                        {
                                return this.roleId;
                        }
                        set
                        {
                                this.roleId = value;
                        }
                }

                public string RoleName
                {
                        get
                        {
                                return this.roleName;
                        }
                        set
                        {
                                this.roleName = value;
                        }
                }

                public string RoleLevel
                {
                        get
                        {
                                return this.roleLevel;
                        }
                        set
                        {
                                this.roleLevel = value;
                        }
                }

                public string PartyName
                {
                        get
                        {
                                return this.partyName;
                        }
                        set
                        {
                                this.partyName = value;
                        }
                }

                /// <summary>
                /// Balance is text, so any arithmetic needs the caller to parse it first.
                /// </summary>
                public string Balance
                {
                        get
                        {
                                return this.balance;
                        }
                        set
                        {
                                this.balance = value;
                        }
                }

                public string VipLevel
                {
                        get
                        {
                                return this.vipLevel;
                        }
                        set
                        {
                                this.vipLevel = value;
                        }
                }

                /// <summary>
                /// Stored in whatever format the caller supplies; no date parsing happens here.
                /// </summary>
                public string RoleCreateTime
                {
                        get
                        {
                                return this.roleCreateTime;
                        }
                        set
                        {
                                this.roleCreateTime = value;
                        }
                }
	}
}
