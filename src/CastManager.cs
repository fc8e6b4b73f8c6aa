/*
 * Runs one timed cast for a character. StartCast checks flags and arguments, stores the cast and
 * calls OnStart, which uses the cast table row to switch to the cast state, play sound and effect,
 * swap the weapon visual and, for the main player, clear MOUNT and show the cast bar. OnUpdate
 * advances currTime each frame and either wraps the timer for a looping cast or ends it. EndCast
 * and BreakCast both run OnEnd, which undoes those steps and clears the fields. The started flag
 * blocks a second start and a double end.
 */
using UnityEngine;
using GCGame.Table;

public class CastManager
{
	public ClientCha ownerCha;
	public float currTime = 0;
	public float totalTime = 0;
	public int typeID;
	public int targetID;
	public bool loopCast = false;

	private bool started = false;

	/// <summary>
	/// Zero means no sound is tracked: OnEnd stops only IDs above zero, and ResetCast sets it back
	/// to zero.
	/// </summary>
	private uint soundGlobalID = 0;
	private uint effectGlobalID = 0;
	/// <summary>
	/// -1 means no hanging weapon visual. OnStart passes the old value to SetOtherHangingVisual and
	/// keeps the returned slot so OnEnd can clear it.
	/// </summary>
	private int currWeaponVisualPos = -1;

	public CastManager( ClientCha owner )
	{
		if ( owner != null )
			ownerCha = owner;
	}

	public bool IsCasting() 
	{
		return started;
	}

	public bool StartCast( int castTypeID, float castTotalTime, bool castLoop = false, float castCurrTime = 0.0f, int castTargetID = 0 )
	{
		if ( ownerCha == null )
			return false;

		if ( !ownerCha.IsEnbleFlag( GlobalDefine.RoleFlagType.CANCAST ) )
			return false;

		// 特殊状态下不允许施法
		if ( ownerCha.IsEnbleFlag( GlobalDefine.RoleFlagType.ESCORT ) ||
			ownerCha.IsEnbleFlag( GlobalDefine.RoleFlagType.YOUJIE ) )
			return false;

		if ( castTypeID <= 0 )
			return false;

		if ( castTotalTime <= 0.0f )
			return false;

		// A cast may start partway through but not at its end. With total 3, a current time of 1
		// leaves 2 seconds, and a current time of 3 is rejected.
		if ( castCurrTime >= castTotalTime )
			return false;

		// A running cast is never replaced. The caller must call EndCast or BreakCast first.
		if ( started )
			return false;

		typeID = castTypeID;
		totalTime = castTotalTime;
		currTime = castCurrTime;
		targetID = castTargetID;
		loopCast = castLoop;
		// The flag is set before OnStart. If OnStart finds no table row it returns early, but the
		// cast still counts as started.
		started = true;

		OnStart();

		return true;
	}

	public bool BreakCast( bool selfBreak = false )
	{
		if ( !started )
			return false;

		OnEnd();

		started = false;

		return true;
	}

	private void ResetCast()
	{
		typeID = 0;
		totalTime = 0;
		currTime = 0;
		targetID = 0;
		loopCast = false;
		soundGlobalID = 0;
		effectGlobalID = 0;
	}

	/// <summary>
	/// The child named weaponName gets the given active state and every other child gets the
	/// opposite, so passing true shows only the named weapon.
	/// </summary>
	private void SetWeaponActive( Transform weaponPosTrans, string weaponName, bool active )
	{
		if ( weaponPosTrans == null )
			return;

		for ( int i = 0; i < weaponPosTrans.childCount; ++i )
		{
			Transform child = weaponPosTrans.GetChild( i );
			if ( child == null )
				continue;

			if ( child.gameObject.name.Equals( weaponName ) )
			{
				child.gameObject.SetActive( active );
			}
			else
			{
				child.gameObject.SetActive( !active );
			}
		}
	}

	private void OnStart()
	{
		if ( ownerCha == null )
			return;

		Tab_CastType tabCastType = TableManager.GetCastTypeByID( typeID, 0 );
		if ( tabCastType == null )
			return;

		// 切换状态
		if ( ownerCha.stateManager != null )
			ownerCha.stateManager.ChangeState( GlobalDefine.RoleState.STATE_CAST );

		// 播放施法声音
		if ( GameManager.gameManager.SoundManager != null )
			soundGlobalID = GameManager.gameManager.SoundManager.PlaySoundEffectAtPos( tabCastType.SoundID, ownerCha.transform.position );

		// 播放施法特效
		if ( GameManager.gameManager.EffectManager != null )
		{
			Transform parentTransform = GlobalFunction.FindClientChaChildByName( ownerCha, tabCastType.SelfEffectPos );
			// The effect is played only when SelfEffectPos names an existing child of the character.
			if ( parentTransform != null )
				GameManager.gameManager.EffectManager.PlayEffect( tabCastType.SelfEffectID, parentTransform.gameObject, Vector3.zero, Quaternion.identity, -1.0f, out effectGlobalID, ownerCha.gameObject.layer, ownerCha.IsMainPlayer() );		
		}

		if ( ownerCha.visualManager != null )
		{					
			// 卸载武器
			ownerCha.visualManager.EnableEquipVisual( GlobalDefine.EquipVisual.EQUIPVISUAL_WEAPON, false );

			// 安装武器
			currWeaponVisualPos = ownerCha.visualManager.SetOtherHangingVisual( currWeaponVisualPos, tabCastType.WeaponID, null );
		}

		if ( ownerCha.IsMainPlayer() )
		{
			// 下坐骑
			ownerCha.EnableFlag( GlobalDefine.RoleFlagType.MOUNT, false );

			// 更新读条
			if ( tabCastType.HideCastBar == 0 && CastBarLogic.Instance() != null )
			{
				CastBarLogic.Instance().StartCast();
			}
		}

	}

	private void OnFinish()
	{
	}

	public bool EndCast( )
	{
		if ( !started )
			return false;

		OnEnd();

		started = false;

		return true;
	}

	private void OnEnd()
	{
		// 停止播放施法声音
		if ( soundGlobalID > 0 && GameManager.gameManager.SoundManager != null )
			GameManager.gameManager.SoundManager.StopSoundEffectByGlobalID( soundGlobalID );

		// 停止播放施法特效
		if ( effectGlobalID > 0 && GameManager.gameManager.EffectManager != null )
			GameManager.gameManager.EffectManager.StopEffect( effectGlobalID );

		// 切换状态
		if ( ownerCha.stateManager != null )
		{
			// Returns to idle only if the state is still cast, so a state set elsewhere in the
			// meantime is kept.
			if ( ownerCha.stateManager.GetCurrStateType() == GlobalDefine.RoleState.STATE_CAST )
				ownerCha.stateManager.ChangeState( GlobalDefine.RoleState.STATE_IDLE, 0, true );
		}


		// This lookup needs typeID before ResetCast zeroes it, so ResetCast must stay last. If the
		// row is missing, the method returns here, before the weapon restore and ResetCast.
		Tab_CastType tabCastType = TableManager.GetCastTypeByID( typeID, 0 );
		if ( tabCastType == null )
			return;

		if ( ownerCha.IsMainPlayer() )
		{
			// 上坐骑
			ownerCha.EnableFlag( GlobalDefine.RoleFlagType.MOUNT, true );

			// 隐藏读条
			if ( tabCastType.HideCastBar == 0 && CastBarLogic.Instance() != null )
				CastBarLogic.Instance().EndCast();
		}

		if ( ownerCha.visualManager != null )
		{
			// 安装武器
			ownerCha.visualManager.EnableEquipVisual( GlobalDefine.EquipVisual.EQUIPVISUAL_WEAPON, true );

			// 卸载武器
			ownerCha.visualManager.ClearOtherHangingVisual( currWeaponVisualPos );
			// Restores the "no visual" marker so the next OnStart starts from an empty slot.
			currWeaponVisualPos = -1;
		}
		
		ResetCast();
	}

	public void OnUpdate(float delta)
	{
		if ( started )
		{
			// delta must be in the same unit as totalTime.
			currTime += delta;

			// 施法中不能改变状态到其他状态
			if ( ownerCha != null && ownerCha.stateManager != null )
			{
				// 特殊处理跑步状态
				if ( ownerCha.stateManager.GetCurrStateType() != GlobalDefine.RoleState.STATE_RUN )
				{
					ownerCha.stateManager.ChangeState( GlobalDefine.RoleState.STATE_CAST );
				}
			}

			// 施法中只在主角身上显示cast bar
			if ( ownerCha.IsMainPlayer() && CastBarLogic.Instance() != null )
				CastBarLogic.Instance().ChangeCastTime( currTime, totalTime );
			
			if ( currTime >= totalTime )
			{
				OnFinish();

				if ( loopCast )
				{
					// Keeps the overshoot for the next cycle. With total 2, a current time of 2.3
					// becomes 0.3. OnFinish runs once per completed cycle.
					currTime = currTime - totalTime;
				}
				else
				{
					// EndCast clears started, so later updates do nothing.
					EndCast();
				}
			}
		}
	}

	public void OnEvent( GlobalDefine.EventType eventType )
	{
		if ( ownerCha == null )
			return;

		// Returns when there is no row for typeID or the owner is not the main player.
		Tab_CastType tabCastType = TableManager.GetCastTypeByID( typeID, 0 );
		if ( tabCastType == null )
			return;

		if ( !ownerCha.IsMainPlayer() )
			return;
	}
}
