/*
 * Each class turns one server packet type into client-side effects through the shared Ipacket
 * Execute contract. Execute casts the incoming PacketDistributed with `as` and returns ERR_FAILED
 * when the cast yields null; otherwise it returns PACK_HANDLE_OVER once its work is done, and a
 * few handlers also fail when a looked-up object is missing. The handlers share no state with one
 * another and write into global singletons: the game timer, the reward item managers, the scene
 * line data, the Lua bridge, and characters fetched from ObjManager, whose buff managers, movement
 * and head display they update. Movement positions arrive as integers scaled by 100, and
 * server-added buffs carry a GUID so that a later remove packet can find them.
 */
using SPacket.SocketInstance;
using SPacket;
using UnityEngine;
using GCGame.Table;
using Games.DJReward;
using GCGame;
using Protocol;

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Handles the ping reply by copying the server timestamp into the timer and guild manager,
	/// syncing the clock when both round-trip times are present, then clearing the net-break state.
	/// </summary>
	public class GC_RET_PINGHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_RET_PING castptl = ipacket as GC_RET_PING;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			// Noparam is optional, so the timer and guild server time are only overwritten when it
			// is present; the same value goes to both timer fields and, after LinuxTimeToDataTime,
			// to TongMgr.Servertime.
			if(castptl.HasNoparam)
			{
				EvveMex.TSingleton<AIToolkit.GameTimer>.instance.timesync.server_begin_time = castptl.Noparam;
				EvveMex.TSingleton<AIToolkit.GameTimer>.instance.ServerTimeStamp = castptl.Noparam;
				GameManager.gameManager.TongMgr.Servertime = GlobalFunction.LinuxTimeToDataTime(castptl.Noparam);
			}
			// Both optional times must be present before SyncTime runs; each is cast to int, so a
			// value above int.MaxValue arrives negative.
			if(castptl.HasRequest_time&&castptl.HasGlobal_time)
			{
				EvveMex.TSingleton<AIToolkit.GameTimer>.instance.SyncTime((int)castptl.Request_time, (int)castptl.Global_time);
			}
			// Runs after the time updates for every correctly typed reply, whether or not any
			// optional field was present.
			ClientCI.ClearNetBreak();
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_REWARD_LEVELHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_REWARD_LEVEL castptl = ipacket as GC_REWARD_LEVEL;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			// The reward mask is stored on the manager before InitData, and the UI event is raised
			// only after InitData returns.
			uint rewards = castptl.RewardIds;
			Games.DJReward.RewardLevelItemManager.Instance.RewardIds = rewards;
			Games.DJReward.RewardLevelItemManager.Instance.InitData();
			
			// The level, online and sign-in reward handlers raise the same Lua event and differ
			// only in the number they pass: 4, 3 and 1.
			LuaManager.GetInstance().SendEvent("ShowRewardUI", new object[]{4});
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_REWARD_ONLINEHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_REWARD_ONLINE castptl = ipacket as GC_REWARD_ONLINE;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			uint onlinetime = castptl.Onlinetime;
			
			uint rewardIds = castptl.RewardIds;
			// Both values are assigned before InitData so that it runs with the new packet's data
			// rather than a mix of old and new.
			Games.DJReward.RewardOnlieItemManager.Instance.OnlineTimes = onlinetime;
			Games.DJReward.RewardOnlieItemManager.Instance.RewardIds = rewardIds;
			Games.DJReward.RewardOnlieItemManager.Instance.InitData();
			LuaManager.GetInstance().SendEvent("ShowRewardUI", new object[]{3});
			
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_REWARD_SIGN_INHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_REWARD_SIGN_IN castptl = ipacket as GC_REWARD_SIGN_IN;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			
			// The uint packet fields are cast to int, so a count above int.MaxValue would be
			// stored as a negative number.
			Games.DJReward.RewardSignInItemManager.Instance.SignInCounts = (int)castptl.SignInCount;
			Games.DJReward.RewardSignInItemManager.Instance.LeftAddSignInCounts = (int)castptl.LeftAddSignInCount;
			Games.DJReward.RewardSignInItemManager.Instance.SignInMonth = (int)castptl.SignInMonth;
			// Any nonzero TodaySigned counts as signed; for example 2 gives true, and only 0 gives
			// false.
			Games.DJReward.RewardSignInItemManager.Instance.IsTodaySigned = (castptl.TodaySigned == 0)?false:true;
			
			// InitMonthData is called only after all four fields above are set.
			Games.DJReward.RewardSignInItemManager.Instance.InitMonthData();
			
			// The flag handed to Utils is read back from the manager, so it matches the value set
			// two lines earlier.
			GCGame.Utils.SetTodaySigned(Games.DJReward.RewardSignInItemManager.Instance.IsTodaySigned);
			
			LuaManager.GetInstance().SendEvent("ShowRewardUI", new object[]{1});
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Dispatches on NotifyType. 0 rebuilds the selectable line lists, 1 opens an OK message box,
	/// and 2 toggles the function-root red point and may switch scene music; any other type does
	/// nothing and still reports handled.
	/// </summary>
	public class GC_SCENENOTIFYHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_SceneNotify castptl = ipacket as GC_SceneNotify;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			if(castptl.NotifyType == 0)//选线
			{
				//玩家可选择的线数
				SceneLineInfoData.Instance().LineMax= castptl.lineIndexCount;
				SceneLineInfoData.Instance().IsTongDeno = castptl.IsTongDeno;
				// Both lists are cleared before refilling so a repeated notification replaces the
				// previous lines instead of appending to them.
				SceneLineInfoData.Instance().UniqLineId.Clear();
				SceneLineInfoData.Instance().LineIndex.Clear();
				// The unique-id list and the index list are filled from separate counts, so they
				// can end up with different lengths; LineMax uses the index count.
				for(int i=0;i<castptl.lineUniqIDCount;i++)
				{
					SceneLineInfoData.Instance().UniqLineId.Add(castptl.lineUniqIDList[i]);
				}
				
				for(int index = 0; index < castptl.lineIndexCount; ++index)
				{
					// Each line index is cast from the packet's element type to int as it is
					// stored.
					SceneLineInfoData.Instance().LineIndex.Add((int)castptl.lineIndexList[index]);
				}			
				
			}
			else if(castptl.NotifyType == 1)
			{
				// Fixed arguments: dictionary id 5586, 1000, no callback, and PASSWORD.INVALID as
				// the box mode.
				MessageBoxLogic.OpenOKBox(5586, 1000, null, MessageBoxLogic.PASSWORD.INVALID);
			}
			else if(castptl.NotifyType == 2)			//活动幕布
			{
				// Without ActivityType, the red point and music are left unchanged. ActivityType 0
				// hides the red point, any other value shows it, and only 1 also plays scene music
				// id 81.
				if(castptl.HasActivityType)
				{
					if(castptl.ActivityType == 0)
					{						
						// Each FunctionRootLogic or SceneLogic call is skipped when its instance
						// is null, so the packet still completes when that object does not exist.
						if(FunctionRootLogic.Instance() != null)
						{
							FunctionRootLogic.Instance().ShowRedPoint(false);
						}
					}
					else			//进入活动
					{
						if(FunctionRootLogic.Instance() != null)
						{
							FunctionRootLogic.Instance().ShowRedPoint(true);
						}
					}
					
					if( castptl.ActivityType == 1)
					{
						if((GameManager.gameManager.SceneLogic != null))
						{
							GameManager.gameManager.SceneLogic.PlaySceneBGMusicByID(81);
						}
					}
				}
				Tab_SceneInfo scene = TableManager.GetSceneInfoByID(GameManager.gameManager.RunningScene);
				if(FunctionRootLogic.Instance() != null && scene!=null&&SceneMng.IsTongScene(scene))
				{
				}
			}
			
			
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Checks the packet type and reports handled; it makes no other state change.
	/// </summary>
	public class GC_SCNDAMAGEHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_ScnDamage castptl = ipacket as GC_ScnDamage;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Checks the packet type and reports handled; it makes no other state change.
	/// </summary>
	public class GC_SCNSELFDAMAGEHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_ScnSelfDamage castptl = ipacket as GC_ScnSelfDamage;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SCN_FLAG_CHANGEDHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_Scn_Flag_Changed castptl = ipacket as GC_Scn_Flag_Changed;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SCN_SETTLEMENT_CSLWHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_Scn_Settlement_cslw castptl = ipacket as GC_Scn_Settlement_cslw;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			if(castptl.IsInitialized())
			{
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SEALTHEDEMONHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_SealtheDemon castptl = ipacket as GC_SealtheDemon;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SENDMATCHBATTLEINFOHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_SendMatchBattleInfo castptl = ipacket as GC_SendMatchBattleInfo;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SENDREDPACKETHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_SendRedPacket castptl = ipacket as GC_SendRedPacket;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SENDTONGREDPACKETHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_SendTongRedPacket castptl = ipacket as GC_SendTongRedPacket;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SERVERDUELHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_ServerDuel castptl = ipacket as GC_ServerDuel;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Adds a server-created buff to a character, using the buff type, source, duration, GUID and
	/// runtime value from the packet.
	/// </summary>
	public class GC_SERVER_OBJ_ADDBUFFHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_Server_Obj_AddBuff castptl = ipacket as GC_Server_Obj_AddBuff;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			ClientCha target = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(castptl.WID);
			ClientCha src = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(castptl.ISrcID);
			// Both the target (WID) and the source (ISrcID) must resolve; if either is missing,
			// the buff is dropped and the packet is still reported handled.
			if(target != null && src != null)
			{
				// WBuffID is cast straight to GlobalDefine.BuffType, and the duration is converted
				// to float for the factory.
				Buff buff = BuffFactory.CreateBuff((GlobalDefine.BuffType)castptl.WBuffID, src, (float)castptl.FDuration);
				if (buff != null)
				{
					// The GUID set here is the key that RemoveBuffByBuffGUID in the remove-buff
					// handler matches later, so it must be set before AddBuff.
					buff.SetBuffGUID(castptl.IBuffGUID);
					buff.bCreatedFromServer = true;
					// All fields are set before AddBuff hands the buff to the target's manager.
					buff.buff_runtime_value = castptl.IValue;
					target.buffManager.AddBuff(buff);
				}
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Follows the same flow as the plain add-buff handler, but also attaches a runtime
	/// value-change handler built from the packet's value type, value, percent flag and interval.
	/// </summary>
	public class GC_SERVER_OBJ_ADDBUFFWITHVALUECHANGEHANDLERFORRUNTIMEHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_Server_Obj_AddBuffWithValueChangeHandlerForRuntime castptl = ipacket as GC_Server_Obj_AddBuffWithValueChangeHandlerForRuntime;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			ClientCha target = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(castptl.WID);
			ClientCha src = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(castptl.ISrcID);
			if(target != null && src != null)
			{
				// A null from the factory is skipped.
				Buff buff = BuffFactory.CreateBuff((GlobalDefine.BuffType)castptl.WBuffID, src, (float)castptl.FDuration);
				// A null buff returns the same PACK_HANDLE_OVER as success, so the caller cannot
				// tell the two apart.
				if (buff == null) return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
				// A fresh ChangeValueHandler per buff keeps buffs from sharing one handler's
				// values.
				buff.valueChangeHandlerForRunTime = new ChangeValueHandler();
				buff.valueChangeHandlerForRunTime.valueType = (int)castptl.IValueType;
				buff.valueChangeHandlerForRunTime.value = castptl.FValue;
				// Any nonzero BIsCent sets isCent; only 0 leaves it false.
				buff.valueChangeHandlerForRunTime.isCent = !(castptl.BIsCent==0);
				buff.valueChangeHandlerForRunTime.fInterval = castptl.FInterval;
				buff.SetBuffGUID(castptl.IBuffGUID);
				buff.bCreatedFromServer = true;
				target.buffManager.AddBuff(buff);
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Applies a server movement command to one character, chosen by MoveType. Coordinates are
	/// divided by 100, so Posx 12345 becomes 123.45 in world units.
	/// </summary>
	public class GC_SERVER_OBJ_MOVEHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_Server_Obj_Move castptl = ipacket as GC_Server_Obj_Move;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			
			// A missing object returns ERR_FAILED here, unlike the buff handlers, which report
			// handled when their lookup fails.
			ClientCha cha = Singleton<ObjManager>.GetInstance().GetObj((int)castptl.WID);
			if(cha==null)return (uint)SPacket.RESULT.ERR_FAILED;
			PathFinder pathfinder = cha.PathFinderIns;
			if(cha != null && pathfinder != null)
			{
				if(castptl.MoveType == (uint)ClientCha.MoveMode.MD_ADJUST_POS)
				{
					// The main player is snapped directly onto the terrain. The height comes from
					// PathFinder.GetHeight with integer-truncated coordinates, for example Posx
					// 12345 gives 123.
					if(cha.IsMainPlayer())
					{
						cha.transform.position = new Vector3(castptl.Posx / 100.0f, PathFinder.GetHeight((int)castptl.Posx/100,(int)castptl.Posz/100), castptl.Posz / 100.0f);						
					}
					else
					{
						// FDirRad/100 is used as a Y Euler angle in degrees: 9000 gives 90°, which
						// rotates forward (0,0,1) to roughly (1,0,0).
						float dir = castptl.FDirRad/100.0f;
						Vector3 d = Quaternion.Euler(new Vector3(0f, dir, 0f)) * Vector3.forward;
						float dirx = d.x;
						float dirz = d.z;
						// When Dx is present, Dx and Dy scaled by 1/10000 replace the computed
						// direction, with Dy feeding the z component; for example Dx 7071 gives
						// 0.7071.
						if(castptl.HasDx)
						{
							dirx = castptl.Dx/10000.0f;
							dirz = castptl.Dy/10000.0f;
						}
						// frame defaults to 1. Frame/10000 is integer division, so 25000 gives 2
						// and any value below 10000 gives 0.
						uint frame = 1;
						if(castptl.HasFrame)
						{
							frame = castptl.Frame/10000;
						}
						cha.Adjust((float)ClientCha.frame, frame, castptl.Posx/100.0f, castptl.Posz/100.0f, dirx, dirz,dir);						

					}
				}
				else if(castptl.MoveType == (uint)ClientCha.MoveMode.MDAMMO)
				{
					// Runs to the server x/z while keeping the character's current height.
					cha.SureRunToPosition(new Vector3(castptl.Posx/100.0f, cha.transCached.position.y, castptl.Posz/100.0f));
				}
				else if(castptl.MoveType == (uint)ClientCha.MoveMode.MD_TRANS)
				{
					cha.Trans(castptl.Posx/100.0f, castptl.Posz/100.0f);
				}
				else if(castptl.MoveType == (uint)ClientCha.MoveMode.MD_SETPOS)
				{
					// Places the character at the server x/z immediately, without running.
					cha.SetPositionPELRERA(castptl.Posx/100.0f, castptl.Posz/100.0f);
				}
				else if(castptl.MoveType == (uint)ClientCha.MoveMode.MD_SETPOS_SURE_THEN_MOVE)
				{
					// First re-sets the character at its own current x/z, then runs toward the
					// server target, keeping the current height.
					cha.SetPositionPELRERA(cha.transCached.position.x, cha.transCached.position.z);
					cha.SureRunToPosition(new Vector3(castptl.Posx/100.0f, cha.transCached.position.y, castptl.Posz/100.0f));				
				}
				else if(castptl.MoveType == (uint)ClientCha.MoveMode.MD_SURESTOP)
				{
					// Stops the run first. Non-players then get the server point as their move end
					// point and are switched into path following.
					cha.SureStopRun();
					if (!cha.IsPlayer())
					{
						cha.SetChaMoveEndPoint(new Vector3(castptl.Posx / 100.0f, cha.transCached.position.y, castptl.Posz / 100.0f));
						cha.PathFinderIns.SetMoveStatus(PathFinder.MoveStatus.FollowPathStatus);
						cha.PathFinderIns.FollowPathLogic();
					}
                    else
                    {
                        // A player in qinggong keeps its position and rotation. Otherwise it is
                        // snapped only when the 2D gap exceeds 0.05: client x 10.00 against server
                        // Posx 1003 is a 0.03 gap, so there is no snap. The facing is set from
                        // FDirRad/100 in either case.
                        if (!cha.IsQingGongState())
                        {
                            Vector3 serverPos = new Vector3(castptl.Posx / 100.0f, 0, castptl.Posz / 100.0f);
                            if (GlobalFunction.GetDistance2D(serverPos, cha.transCached.position) > 0.05f)
                            {
                                cha.SetPositionPELRERA(serverPos.x, serverPos.z);
                                cha.PathFinderIns.ClearMoveStatus();
                            }
                            cha.SetChaRotation(new Vector3(0, castptl.FDirRad / 100.0f, 0));
						}
                    }
				}
				else if(castptl.MoveType == (uint)ClientCha.MoveMode.QINGGONG)
				{
					//begin状态
					if(castptl.HasFrame)
					{
						float height=castptl.Dx/100.0f;
						Vector3 pos = new Vector3(castptl.Posx/100.0f, height, castptl.Posz/100.0f);

                        int dir = (int)castptl.FDirRad;
						int direction = castptl.Dy;
						float speed = castptl.Frame/10000.0f;
						// The flat position is set first, then the transform gets the full 3D
						// position including the height, before BeginQingGong starts and the
						// pre-init state is recorded with time 0.
						cha.SetPositionPELRERA(pos.x, pos.z);
						cha.transCached.position =  pos;
						cha.BeginQingGong(dir, direction, speed);
						cha.stateBeforeInit = GlobalDefine.RoleState.STATE_QINGGONG_BEGIN;
						cha.stateTimeBeforeInit= 0;
					}
					else
					{
						// Without Frame, a positive FDirRad starts qinggong and 0 stops it; after
						// the int cast, a value above int.MaxValue becomes negative and also
						// stops.
						int dir = (int)castptl.FDirRad;
						if(dir > 0)
						{
							cha.BeginQingGong(dir);
						}
						else
						{
							cha.StopQingGong();
						}
					}
				}
				else if(castptl.MoveType == (uint)ClientCha.MoveMode.MD_TREAT_AS_OUTRANGE)
				{
					//位置设置
					cha.SetPositionPELRERA(castptl.Posx/100.0f, castptl.Posz/100.0f);
                    ClientCI.OnServerPullBackPosition();
                }
				else if(castptl.MoveType == (uint)ClientCha.MoveMode.STOP)
				{

					
				}
				else
				{
					DebugLogger.LogError("moveDest x:" + castptl.Posz + ",y:" + castptl.Posx);
				}
			}
			else
			{
				DebugLogger.LogError("obj is null for other player move!");
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Removes a buff by the GUID that the add handlers stored; a missing target leaves the packet
	/// reported as handled.
	/// </summary>
	public class GC_SERVER_OBJ_REMOVEBUFFHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_Server_Obj_RemoveBuff castptl = ipacket as GC_Server_Obj_RemoveBuff;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			ClientCha target = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(castptl.WID);
			if(target != null)
			{
				// The packet's reason is cast to BuffRemoveType when present; otherwise the
				// removal defaults to NormalRemove.
				if (castptl.HasIRemoveBuffReason)
				{
					target.buffManager.RemoveBuffByBuffGUID(castptl.IBuffGUID, (BuffRemoveType)castptl.IRemoveBuffReason);						
				}
				else
				{
					target.buffManager.RemoveBuffByBuffGUID(castptl.IBuffGUID, BuffRemoveType.NormalRemove);						
				}
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Only confirms that the object exists: a missing object gives ERR_FAILED, and a found one
	/// causes no other change.
	/// </summary>
	public class GC_SET_DEFHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_Set_Def castptl = ipacket as GC_Set_Def;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			ClientCha cha = Singleton<ObjManager>.getInstance().GetObj<ClientCha>((int)castptl.ObjID);
			if(cha==null)return (uint)SPacket.RESULT.ERR_FAILED;
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SHENGSHOUACTIVATERESULTHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_ShengShouActivateResult castptl = ipacket as GC_ShengShouActivateResult;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SHENGSHOUUNLOCKPOSRESULTHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_ShengShouUnlockPosResult castptl = ipacket as GC_ShengShouUnlockPosResult;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SHENGSHOUUPGRADEPOSRESULTHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_ShengShouUpgradePosResult castptl = ipacket as GC_ShengShouUpgradePosResult;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SHENGSHOUXILIANPOSRESULTHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_ShengShouXiLianPosResult castptl = ipacket as GC_ShengShouXiLianPosResult;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SHITULISTUIPLAYERINFOHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_ShiTuListUIPlayerInfo castptl = ipacket as GC_ShiTuListUIPlayerInfo;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Shows an HP or MP change above the player's head; nothing is shown unless both PlayerCha and
	/// its head info holder exist.
	/// </summary>
	public class GC_SHOWATBCHANGEEFFECTHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_ShowAtbChangeEffect castptl = ipacket as GC_ShowAtbChangeEffect;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			if( ObjManager.Instance.PlayerCha != null && ObjManager.Instance.PlayerCha.headInfoHodler != null)
			{
				int AtbChangNum = castptl.IAtbChangeNum;
				// Sub negates the amount, so 30 becomes -30, while Add and Inverse keep the sign;
				// any other change type also leaves the amount as sent.
				switch( (GC_ShowAtbChangeEffect.AtbChange_Type)castptl.EAtbChange_Type ) 
				{
				case GC_ShowAtbChangeEffect.AtbChange_Type.Add :
				{
					break;
				}
				case GC_ShowAtbChangeEffect.AtbChange_Type.Sub :
				{
					AtbChangNum = -AtbChangNum;
					break;
				}
				case GC_ShowAtbChangeEffect.AtbChange_Type.Inverse :
				{
					break;
				}
				}
				// HP also passes the change type so the display can tell Inverse apart; MP omits
				// it. Other attribute types show nothing but still report handled.
				switch( (GC_ShowAtbChangeEffect.Atb_Type)castptl.EAtb_Type )
				{
				case GC_ShowAtbChangeEffect.Atb_Type.HP :
				{
					ObjManager.Instance.PlayerCha.headInfoHodler.ShowAtbChange( AtbChangNum ,GlobalDefine.CharAtb.ChgAtb_HP, (GC_ShowAtbChangeEffect.AtbChange_Type)castptl.EAtbChange_Type );
					break;
				}
				case GC_ShowAtbChangeEffect.Atb_Type.MP :
				{
					ObjManager.Instance.PlayerCha.headInfoHodler.ShowAtbChange( AtbChangNum ,GlobalDefine.CharAtb.ChgAtb_MP );
					break;
				}
				}
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SHOWCMDREDPACKETHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_ShowCmdRedPacket castptl = ipacket as GC_ShowCmdRedPacket;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SHOWREDPACKETHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_ShowRedPacket castptl = ipacket as GC_ShowRedPacket;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SHOWREWARDITEMHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_ShowRewardItem castptl = ipacket as GC_ShowRewardItem;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SHOWSCENEPLAYERNUMHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_ShowScenePlayerNum castptl = ipacket as GC_ShowScenePlayerNum;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Timer types 1 and 2 both send the remaining time to the Lua SetExitTimeData function, with
	/// 5246 or 5247 as the second argument; any other type is ignored.
	/// </summary>
	public class GC_SHOWTIMERTOCLIENTHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_ShowTimerToClient castptl = ipacket as GC_ShowTimerToClient;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
			}
			
			switch(castptl.TimerType)
			{
			case 1:
				int timerLeft = castptl.TimeLefted;
				// The Lua call is skipped when LuaManager.GetInstance() returns null, and the
				// packet is still reported handled.
				if (LuaManager.GetInstance() != null)
				{
					LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior","FunctionRootLogic",null, "SetExitTimeData", new object[]{timerLeft, 5246});
				}
				break;
				
			case 2:
				int timerLeft1 = castptl.TimeLefted;
				if (LuaManager.GetInstance() != null)
				{
					LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior","FunctionRootLogic",null, "SetExitTimeData", new object[]{timerLeft1, 5247});
				}
				break;
			default:
				break;
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SHOWTONGWARVOICEUIHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_ShowTongWarVoiceUI castptl = ipacket as GC_ShowTongWarVoiceUI;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SHOWVALENTINERESULTHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_ShowValentineResult castptl = ipacket as GC_ShowValentineResult;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SKILL_LEVEL_DATAHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_Skill_level_Data castptl = ipacket as GC_Skill_level_Data;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SKILL_LEVEL_ITEMHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_Skill_Level_Item castptl = ipacket as GC_Skill_Level_Item;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SOLOARENAHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_SoloArena castptl = ipacket as GC_SoloArena;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SPECIALSHOP_BUYITEMHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_SpecialShop_BuyItem castptl = ipacket as GC_SpecialShop_BuyItem;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Shows a speech bubble on the character; a missing object or a missing bubble manager returns
	/// ERR_FAILED.
	/// </summary>
	public class GC_SPEECH_BUBBLEHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_Speech_Bubble castptl = ipacket as GC_Speech_Bubble;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			ClientCha cha = Singleton<ObjManager>.getInstance().GetObj<ClientCha>((int)castptl.ObjID);
			if(cha==null)return (uint)SPacket.RESULT.ERR_FAILED;
			if (cha.speechBubbleManager == null) return (uint)SPacket.RESULT.ERR_FAILED;
			cha.speechBubbleManager.ShowSpeechBubble((int)castptl.SpeechID);
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SPRINGACTIVITYHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_SpringActivity castptl = ipacket as GC_SpringActivity;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Reports handled without casting or reading the packet, so any input, including null, gives
	/// PACK_HANDLE_OVER.
	/// </summary>
	public class GC_SRS_ADDFRIEND2BLACKLIST_RSTHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SRS_ADDFRIENDTOCLIENTHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Turns the add-friend result code into a centre notice; 0 shows a named success text, and
	/// every other code shows a dictionary id.
	/// </summary>
	public class GC_SRS_ADDFRIEND_RSTHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_SRS_AddFriend_Rst castptl = ipacket as GC_SRS_AddFriend_Rst;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			// The name bytes are decoded from GBK into a string; only the success notice uses it.
			string t = ConverUtil.gbkToUtf8String(castptl.SzName.ToByteArray());
			int res = castptl.Rst;
			// 4715 is the fallback: -8, -9, any positive code and any unlisted negative code leave
			// it unchanged, and -4 and -7 set the same value explicitly.
			int id = 4715;
			switch(res)
			{
			case -1:
				id = 4712;
				break;
			case -2:
				id = 4713;
				break;
			case -3:
				id = 4714;
				break;
			case -4:
				id = 4715;
				break;
			case -5:
				id = 4718;
				break;
			case -6:
				id = 4716;
				break;
			case -7:
				id = 4715;
				break;
			case -8:
				break;
			case -9:
				break;
			case -10:
				id = 4717;
				break;
			default:
				break;
			}

			// On success, the #{4719} dictionary entry is formatted with the decoded name; every
			// nonzero code posts the chosen id directly.
			if (res == 0)
			{
				string text = string.Empty;
				text = StrDictionary.GetClientDictionaryString("#{4719}", new object[] { t });
				CentreNoticeLogic.AddNotice(text);
			}
			else
			{
				CentreNoticeLogic.AddNotice(id);
			}
			
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Checks the packet type and reports handled; it makes no other state change.
	/// </summary>
	public class GC_SRS_ADDTOFOELIST_RSTHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_SRS_AddToFoeList_Rst castptl = ipacket as GC_SRS_AddToFoeList_Rst;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SRS_ANSWERACTIVITYPROGRESSHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_SRS_AnswerActivityProgress castptl = ipacket as GC_SRS_AnswerActivityProgress;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Reports handled without casting or reading the packet.
	/// </summary>
	public class GC_SRS_ASKALLBLACKSHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SRS_ASKALLFOESHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_SRS_AskAllFoes castptl = ipacket as GC_SRS_AskAllFoes;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Reports handled without casting or reading the packet.
	/// </summary>
	public class GC_SRS_ASKALLFRIENDSHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SRS_ASKALLSTRANGERSHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_SRS_AskAllStrangers castptl = ipacket as GC_SRS_AskAllStrangers;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SRS_CITYWAR_RESPONSEHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			GC_SRS_CityWar_Response castptl = ipacket as GC_SRS_CityWar_Response;
			if(castptl == null)
			{
				return (uint)SPacket.RESULT.ERR_FAILED;
				
			}
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Reports handled without casting or reading the packet.
	/// </summary>
	public class GC_SRS_DELFRIEND_RSTHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	public class GC_SRS_DELPLAYERFROMBLACKLIST_RSTHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
			return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}

namespace SPacket.SocketInstance
{
	/// <summary>
	/// Reports handled without casting or reading the packet.
	/// </summary>
	public class GC_SRS_INITFRIENDFINSHHandler : Ipacket
	{
		public uint Execute (PacketDistributed ipacket)
		{
            return (uint)SPacket.RESULT.PACK_HANDLE_OVER;
		}
	}
}
