/*
 * Exposes the movement, rotation, death, defence, targeting and combat queries of ClientCha to Lua
 * scripts as static callbacks that the ToLua runtime invokes with the Lua state pointer. Each
 * callback reads the ClientCha instance from stack slot 1 and its arguments from the following
 * slots. It then calls the matching ClientCha method, pushes any results, and returns how many
 * values it pushed. Methods with optional parameters pick a branch by stack height, and
 * SetChaRotation also picks by argument type; missing optional parameters get fixed defaults. Any
 * managed exception is caught and turned into a Lua error, so it does not unwind through the
 * native Lua call.
 */
using System;
using LuaInterface;
using UnityEngine;

public partial class ClientChaWrap
{
	/// <summary>
	/// The attribute lets this static method be called back from the native Lua library under
	/// ahead-of-time compilation, and the same holds for every callback below. Rotation takes a
	/// Quaternion or a Vector3 in slot 2, followed by up to two optional flags, which gives six
	/// accepted argument shapes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetChaRotation(IntPtr L)
	{
		int result;
		try
		{
			// The stack height counts the instance as well, so a call with only a rotation gives 2
			// and a call with both flags gives 4.
			int num = LuaDLL.lua_gettop(L);
			// Two values with a Quaternion in slot 2 call the Quaternion overload, with both flags
			// defaulting to false.
			bool flag = num == 2 && TypeChecker.CheckTypes<Quaternion>(L, 2);
			if (flag)
			{
				// Slot 1 is the ClientCha the method is called on, as in cha:SetChaRotation(q),
				// and it is read only after the overload has been chosen.
				ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				Quaternion quat = ToLua.ToQuaternion(L, 2);
				clientCha.SetChaRotation(quat, false, false);
				result = 0;
			}
			else
			{
				// The same count with a Vector3 instead goes to the Vector3 overload of
				// ClientCha.SetChaRotation, with the same false defaults.
				bool flag2 = num == 2 && TypeChecker.CheckTypes<Vector3>(L, 2);
				if (flag2)
				{
					ClientCha clientCha2 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
					Vector3 vec = ToLua.ToVector3(L, 2);
					clientCha2.SetChaRotation(vec, false, false);
					result = 0;
				}
				else
				{
					// With three values the Vector3 form is tried before the Quaternion form,
					// which reverses the two-value order; the order only matters if one value
					// passes both type checks.
					bool flag3 = num == 3 && TypeChecker.CheckTypes<Vector3, bool>(L, 2);
					if (flag3)
					{
						ClientCha clientCha3 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
						Vector3 vec2 = ToLua.ToVector3(L, 2);
						// lua_toboolean never raises an error, but CheckTypes has already
						// confirmed that slot 3 is a bool, so this line only reads it.
						bool lerpTime = LuaDLL.lua_toboolean(L, 3);
						clientCha3.SetChaRotation(vec2, lerpTime, false);
						result = 0;
					}
					else
					{
						bool flag4 = num == 3 && TypeChecker.CheckTypes<Quaternion, bool>(L, 2);
						if (flag4)
						{
							ClientCha clientCha4 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
							Quaternion quat2 = ToLua.ToQuaternion(L, 2);
							bool lerpTime2 = LuaDLL.lua_toboolean(L, 3);
							clientCha4.SetChaRotation(quat2, lerpTime2, false);
							result = 0;
						}
						else
						{
							// Four values supply both flags, and only these two branches pass
							// updateFixVector through instead of defaulting it to false.
							bool flag5 = num == 4 && TypeChecker.CheckTypes<Quaternion, bool, bool>(L, 2);
							if (flag5)
							{
								ClientCha clientCha5 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
								Quaternion quat3 = ToLua.ToQuaternion(L, 2);
								bool lerpTime3 = LuaDLL.lua_toboolean(L, 3);
								bool updateFixVector = LuaDLL.lua_toboolean(L, 4);
								clientCha5.SetChaRotation(quat3, lerpTime3, updateFixVector);
								result = 0;
							}
							else
							{
								bool flag6 = num == 4 && TypeChecker.CheckTypes<Vector3, bool, bool>(L, 2);
								if (flag6)
								{
									ClientCha clientCha6 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
									Vector3 vec3 = ToLua.ToVector3(L, 2);
									bool lerpTime4 = LuaDLL.lua_toboolean(L, 3);
									bool updateFixVector2 = LuaDLL.lua_toboolean(L, 4);
									clientCha6.SetChaRotation(vec3, lerpTime4, updateFixVector2);
									result = 0;
								}
								else
								{
									// Any other count or type mix ends here, for example two
									// values where slot 2 is a number; luaL_throw raises a Lua
									// error naming the method.
									result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCha.SetChaRotation");
								}
							}
						}
					}
				}
			}
		}
		catch (Exception e)
		{
			// The managed exception is turned into a Lua error instead of escaping into native
			// code, and the assigned value is what the callback returns to the runtime; every
			// callback in this file ends the same way.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Returns two values to Lua: whether ClientCha.MoveDirection reported a move, and the Vector3
	/// it wrote to its out parameter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int MoveDirection(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Slot 3 is included in the count but never read, because that value comes back
			// through the out parameter as the second result. With four values, slot 4 carries
			// fixFly; with three, fixFly is false.
			bool flag = num == 3;
			if (flag)
			{
				ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				Vector3 moveDir = ToLua.ToVector3(L, 2);
				Vector3 retVal;
				bool moved = clientCha.MoveDirection(moveDir, out retVal, false);
				// The push order sets the Lua result order: the bool comes first and the vector
				// second, which matches the count of 2 returned.
				LuaDLL.lua_pushboolean(L, moved);
				ToLua.Push(L, retVal);
				result = 2;
			}
			else
			{
				bool flag2 = num == 4;
				if (flag2)
				{
					ClientCha clientCha2 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
					Vector3 moveDir2 = ToLua.ToVector3(L, 2);
					Vector3 retVal2;
					// Unlike the rotation flags, luaL_checkboolean raises a Lua error if slot 4 is
					// not a boolean, so nil is rejected instead of being read as false.
					bool fixFly = LuaDLL.luaL_checkboolean(L, 4);
					bool moved2 = clientCha2.MoveDirection(moveDir2, out retVal2, fixFly);
					LuaDLL.lua_pushboolean(L, moved2);
					ToLua.Push(L, retVal2);
					result = 2;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCha.MoveDirection");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Mirrors MoveDirection, including the unread third slot and the two results, but calls
	/// OtherPlayerMoveDirection on the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OtherPlayerMoveDirection(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			bool flag = num == 3;
			if (flag)
			{
				ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				Vector3 moveDir = ToLua.ToVector3(L, 2);
				Vector3 retVal;
				bool moved = clientCha.OtherPlayerMoveDirection(moveDir, out retVal, false);
				LuaDLL.lua_pushboolean(L, moved);
				ToLua.Push(L, retVal);
				result = 2;
			}
			else
			{
				bool flag2 = num == 4;
				if (flag2)
				{
					ClientCha clientCha2 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
					Vector3 moveDir2 = ToLua.ToVector3(L, 2);
					Vector3 retVal2;
					bool fixFly = LuaDLL.luaL_checkboolean(L, 4);
					bool moved2 = clientCha2.OtherPlayerMoveDirection(moveDir2, out retVal2, fixFly);
					LuaDLL.lua_pushboolean(L, moved2);
					ToLua.Push(L, retVal2);
					result = 2;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCha.OtherPlayerMoveDirection");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OnJoyStickReset(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount requires exactly one value, the instance itself, and raises a Lua
			// error otherwise; the fixed-arity callbacks below use the same check with their own
			// counts.
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			clientCha.OnJoyStickReset();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SendInteractToNpc(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			// The Lua number is truncated toward zero by the cast, so 42.9 becomes 42 and -1.5
			// becomes -1; the other int ids and levels in this file are read the same way.
			int npcchaid = (int)LuaDLL.luaL_checknumber(L, 2);
			clientCha.SendInteractToNpc(npcchaid);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int InteractToNpc(IntPtr L)
	{
		int result;
		try
		{
			// Expects four values in order: the instance, an NPC id, an interaction message type
			// and a group id.
			ToLua.CheckArgsCount(L, 4);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			int npcchaid = (int)LuaDLL.luaL_checknumber(L, 2);
			// The message type is fetched by CheckObject against the
			// GC_InteractNPC.Interact_Msg_Type enum type and then unboxed before the call.
			GC_InteractNPC.Interact_Msg_Type type = (GC_InteractNPC.Interact_Msg_Type)ToLua.CheckObject(L, 3, typeof(GC_InteractNPC.Interact_Msg_Type));
			int groupId = (int)LuaDLL.luaL_checknumber(L, 4);
			clientCha.InteractToNpc(npcchaid, type, groupId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CheckVisible(IntPtr L)
	{
		int result;
		try
		{
			// Nothing is pushed, so Lua receives no return value and the callback returns 0.
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			clientCha.CheckVisible();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsForceMoving(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			// Pushes a single boolean and returns 1; the other query wrappers below follow the
			// same pattern with their own value types.
			bool flag = clientCha.IsForceMoving();
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetForceMove(IntPtr L)
	{
		int result;
		try
		{
			// Five overloads are chosen by count alone, from three to seven values. Each longer
			// form supplies one more trailing parameter that the shorter forms fill with a
			// default, and every form pushes the bool returned by ClientCha.SetForceMove.
			int num = LuaDLL.lua_gettop(L);
			bool flag = num == 3;
			if (flag)
			{
				ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				// The target position is read as a Vector2, not a Vector3 like the other positions
				// in this file.
				Vector2 tarPos = ToLua.ToVector2(L, 2);
				float speed = (float)LuaDLL.luaL_checknumber(L, 3);
				// Defaults are shouMove false, priority FORCEMOVELEVEL_MAX, stopWhenBlocked false
				// and targetSpeed 0.
				bool flag2 = clientCha.SetForceMove(tarPos, speed, false, GlobalDefine.ForceMoveLevel.FORCEMOVELEVEL_MAX, false, 0f);
				LuaDLL.lua_pushboolean(L, flag2);
				result = 1;
			}
			else
			{
				bool flag3 = num == 4;
				if (flag3)
				{
					ClientCha clientCha2 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
					Vector2 tarPos2 = ToLua.ToVector2(L, 2);
					float speed2 = (float)LuaDLL.luaL_checknumber(L, 3);
					bool shouMove = LuaDLL.luaL_checkboolean(L, 4);
					// For example, cha:SetForceMove(pos, 5, true) has four values and becomes
					// SetForceMove(pos, 5f, true, FORCEMOVELEVEL_MAX, false, 0f).
					bool flag4 = clientCha2.SetForceMove(tarPos2, speed2, shouMove, GlobalDefine.ForceMoveLevel.FORCEMOVELEVEL_MAX, false, 0f);
					LuaDLL.lua_pushboolean(L, flag4);
					result = 1;
				}
				else
				{
					bool flag5 = num == 5;
					if (flag5)
					{
						ClientCha clientCha3 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
						Vector2 tarPos3 = ToLua.ToVector2(L, 2);
						float speed3 = (float)LuaDLL.luaL_checknumber(L, 3);
						bool shouMove2 = LuaDLL.luaL_checkboolean(L, 4);
						// From five values onward the caller chooses the priority instead of
						// getting the maximum level.
						GlobalDefine.ForceMoveLevel priority = (GlobalDefine.ForceMoveLevel)ToLua.CheckObject(L, 5, typeof(GlobalDefine.ForceMoveLevel));
						bool flag6 = clientCha3.SetForceMove(tarPos3, speed3, shouMove2, priority, false, 0f);
						LuaDLL.lua_pushboolean(L, flag6);
						result = 1;
					}
					else
					{
						bool flag7 = num == 6;
						if (flag7)
						{
							ClientCha clientCha4 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
							Vector2 tarPos4 = ToLua.ToVector2(L, 2);
							float speed4 = (float)LuaDLL.luaL_checknumber(L, 3);
							bool shouMove3 = LuaDLL.luaL_checkboolean(L, 4);
							GlobalDefine.ForceMoveLevel priority2 = (GlobalDefine.ForceMoveLevel)ToLua.CheckObject(L, 5, typeof(GlobalDefine.ForceMoveLevel));
							bool stopWhenBlocked = LuaDLL.luaL_checkboolean(L, 6);
							bool flag8 = clientCha4.SetForceMove(tarPos4, speed4, shouMove3, priority2, stopWhenBlocked, 0f);
							LuaDLL.lua_pushboolean(L, flag8);
							result = 1;
						}
						else
						{
							bool flag9 = num == 7;
							if (flag9)
							{
								ClientCha clientCha5 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
								Vector2 tarPos5 = ToLua.ToVector2(L, 2);
								float speed5 = (float)LuaDLL.luaL_checknumber(L, 3);
								bool shouMove4 = LuaDLL.luaL_checkboolean(L, 4);
								GlobalDefine.ForceMoveLevel priority3 = (GlobalDefine.ForceMoveLevel)ToLua.CheckObject(L, 5, typeof(GlobalDefine.ForceMoveLevel));
								bool stopWhenBlocked2 = LuaDLL.luaL_checkboolean(L, 6);
								// Only the seven-value form passes a targetSpeed other than 0, and
								// the Lua double is narrowed to float.
								float targetSpeed = (float)LuaDLL.luaL_checknumber(L, 7);
								bool flag10 = clientCha5.SetForceMove(tarPos5, speed5, shouMove4, priority3, stopWhenBlocked2, targetSpeed);
								LuaDLL.lua_pushboolean(L, flag10);
								result = 1;
							}
							else
							{
								// Any count outside three to seven ends here, including a call
								// with only the instance.
								result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCha.SetForceMove");
							}
						}
					}
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int InitClickRadius(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			// The level is read as a number and truncated to int before it reaches
			// ClientCha.InitClickRadius.
			int radiusLevel = (int)LuaDLL.luaL_checknumber(L, 2);
			clientCha.InitClickRadius(radiusLevel);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetSpeed(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			float speed = clientCha.GetSpeed();
			// The float speed is widened to a Lua number on push, and GetRotationVel and
			// GetCollisionRadius below do the same.
			LuaDLL.lua_pushnumber(L, speed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsCreateDead(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool flag = clientCha.IsCreateDead();
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetRotationVel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			float rotationVel = clientCha.GetRotationVel();
			LuaDLL.lua_pushnumber(L, rotationVel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetDie(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Two values pass isForce as false, and three values let the caller set it.
			bool flag = num == 2;
			if (flag)
			{
				ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				// luaL_checkboolean raises a Lua error if slot 2 is not a boolean, so a missing
				// flag is rejected instead of being read as false.
				bool isDie = LuaDLL.luaL_checkboolean(L, 2);
				clientCha.SetDie(isDie, false);
				result = 0;
			}
			else
			{
				bool flag2 = num == 3;
				if (flag2)
				{
					ClientCha clientCha2 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
					bool isDie2 = LuaDLL.luaL_checkboolean(L, 2);
					bool isForce = LuaDLL.luaL_checkboolean(L, 3);
					clientCha2.SetDie(isDie2, isForce);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCha.SetDie");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsDeadFloat(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool flag = clientCha.IsDeadFloat();
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int HandleDeadBreakUp(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			clientCha.HandleDeadBreakUp();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int HandleDeadFloat_Client(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			// Slot 2 must hold a MethodBase object, and it is passed straight to
			// HandleDeadFloat_Client as the only argument.
			MethodBase HandleDeadBreakUpPart = (MethodBase)ToLua.CheckObject<MethodBase>(L, 2);
			clientCha.HandleDeadFloat_Client(HandleDeadBreakUpPart);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int HandleDeadFloat(IntPtr L)
	{
		int result;
		try
		{
			// Takes three values: the instance, a ModelMethodMain object and a force vector read
			// from slot 3.
			ToLua.CheckArgsCount(L, 3);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			ModelMethodMain HandleDeadBreakUpPart = (ModelMethodMain)ToLua.CheckObject<ModelMethodMain>(L, 2);
			Vector3 _force = ToLua.ToVector3(L, 3);
			clientCha.HandleDeadFloat(HandleDeadBreakUpPart, _force);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OnDead(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			clientCha.OnDead();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int PlayDeadSound(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			clientCha.PlayDeadSound();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DeadHideHeadInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			clientCha.DeadHideHeadInfo();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsCanSelect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool flag = clientCha.IsCanSelect();
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsDeadBreakUp(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool flag = clientCha.IsDeadBreakUp();
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsDie(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool flag = clientCha.IsDie();
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsPZ(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool flag = clientCha.IsPZ();
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetDef(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			bool flag = num == 2;
			if (flag)
			{
				ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				bool def = LuaDLL.luaL_checkboolean(L, 2);
				// The two-value form defaults isFirst to true, unlike the other optional flags in
				// this file, which all default to false.
				clientCha.SetDef(def, true);
				result = 0;
			}
			else
			{
				bool flag2 = num == 3;
				if (flag2)
				{
					ClientCha clientCha2 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
					bool def2 = LuaDLL.luaL_checkboolean(L, 2);
					bool isFirst = LuaDLL.luaL_checkboolean(L, 3);
					clientCha2.SetDef(def2, isFirst);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCha.SetDef");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsDef(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool flag = clientCha.IsDef();
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SendTargetChaID(IntPtr L)
	{
		int result;
		try
		{
			// Returns nothing to Lua, unlike SetTargetChaID below, which pushes a bool.
			ToLua.CheckArgsCount(L, 2);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			int id = (int)LuaDLL.luaL_checknumber(L, 2);
			clientCha.SendTargetChaID(id);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ShowLootEscortPanel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			clientCha.ShowLootEscortPanel();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetTargetChaID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			int id = (int)LuaDLL.luaL_checknumber(L, 2);
			// The bool returned by ClientCha.SetTargetChaID is pushed, so Lua receives it as the
			// single result.
			bool flag = clientCha.SetTargetChaID(id);
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetEnemyTargetChaID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			// The enemy target id and the plain target id come from separate ClientCha getters,
			// and this wrapper does not derive one from the other.
			int enemyTargetChaID = clientCha.GetEnemyTargetChaID();
			// lua_pushinteger is used so Lua receives the id as an integer and not as a
			// float-valued number.
			LuaDLL.lua_pushinteger(L, enemyTargetChaID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetTargetChaID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			int targetChaID = clientCha.GetTargetChaID();
			LuaDLL.lua_pushinteger(L, targetChaID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetTargetCha(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			ClientCha targetCha = clientCha.GetTargetCha();
			// The cast selects the UnityEngine.Object overload of ToLua.Push, so the target
			// character is pushed as a Unity object reference.
			ToLua.Push(L, (UnityEngine.Object)targetCha);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetCollisionRadius(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			float collisionRadius = clientCha.GetCollisionRadius();
			LuaDLL.lua_pushnumber(L, collisionRadius);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetCollisionRadius(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			// The radius is narrowed from the Lua double to float before it reaches
			// SetCollisionRadius.
			float CollRadius = (float)LuaDLL.luaL_checknumber(L, 2);
			clientCha.SetCollisionRadius(CollRadius);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CanDefAttackCha(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			// The attack position is a Vector3 read from slot 2, and the single result is the
			// boolean from CanDefAttackCha.
			Vector3 attackPos = ToLua.ToVector3(L, 2);
			bool flag = clientCha.CanDefAttackCha(attackPos);
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetComboHitNum(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha clientCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			// The combo count is pushed as an integer, like the target ids above.
			int comboHitNum = clientCha.GetComboHitNum();
			LuaDLL.lua_pushinteger(L, comboHitNum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
