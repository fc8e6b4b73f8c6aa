/*
 * Exposes the ClientCha type to Lua scripts through the LuaInterface binding layer. A single
 * static Register call builds a class table for ClientCha that inherits from the ModelObjPELRERA
 * table. It fills that table with function entries that point at static wrapper methods of this
 * class, and with property entries backed by get_/set_ wrapper pairs, then closes it. Scripts see
 * only what is registered here, under exactly these string keys, so a member left out of this list
 * cannot be reached from Lua even if the C# type has it.
 */
using LuaInterface;

public partial class ClientChaWrap
{
	/// <summary>
	/// Takes the LuaState to fill and returns nothing, so its only effect is the table built inside
	/// that state. Each entry binds a Lua key to a delegate. The wrapper named as the second
	/// argument must fit the delegate type the binding call expects, or this method will not
	/// compile.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table and names ModelObjPELRERA as its base, so scripts can reach members
		// registered for the base type through a ClientCha object. All registrations below must
		// sit between this call and EndClass, or they land in whatever table is open at that
		// moment.
		L.BeginClass(typeof(ClientCha), typeof(ModelObjPELRERA), null);
		// Function entries start here. The first argument is the key scripts use, and this line is
		// the only thing tying that string to the wrapper beside it. Renaming either one without
		// the other changes what scripts can call, and scripts still using the old key will not
		// find it.
		L.RegFunction("Awake", Awake);
		L.RegFunction("ClearDataForReuse", ClearDataForReuse);
		L.RegFunction("Start", Start);
		L.RegFunction("IsPlayerMove", IsPlayerMove);
		L.RegFunction("InitClientChaForReUse", InitClientChaForReUse);
		L.RegFunction("InitMountManager", InitMountManager);
		L.RegFunction("InitStateManager", InitStateManager);
		L.RegFunction("SetMainPlayerNetSpeed", SetMainPlayerNetSpeed);
		L.RegFunction("SetIsPlayer", SetIsPlayer);
		L.RegFunction("CreateHeadInfo", CreateHeadInfo);
		L.RegFunction("InitHeadInfo", InitHeadInfo);
		L.RegFunction("CheckIsNeedShowBlood", CheckIsNeedShowBlood);
		// CheckIsNeedShowBlood and its _Client twin are separate keys with separate wrappers, and
		// nothing here links them, so scripts pick one by name. The same holds for the other
		// _Client entries, such as ChangeHitPoint_Client beside ShowHitPoint.
		L.RegFunction("CheckIsNeedShowBlood_Client", CheckIsNeedShowBlood_Client);
		L.RegFunction("SetCollisionShake", SetCollisionShake);
		// These set and get functions for charID sit beside a charID property entry further down.
		// Scripts therefore have both a call form and a field form under different keys, and
		// removing or renaming one leaves the other in place.
		L.RegFunction("SetcharID", SetcharID);
		L.RegFunction("GetcharID", GetcharID);
		L.RegFunction("GetClientCharIDForLua", GetClientCharIDForLua);
		L.RegFunction("SetLockFrameTime", SetLockFrameTime);
		L.RegFunction("IsMyMethodGroup", IsMyMethodGroup);
		L.RegFunction("IsOnMount", IsOnMount);
		L.RegFunction("IsUseSkillManaPointOk", IsUseSkillManaPointOk);
		L.RegFunction("CanUseSkill", CanUseSkill);
		L.RegFunction("SendChaMove", SendChaMove);
		L.RegFunction("BreakCurMethod", BreakCurMethod);
		L.RegFunction("UseSkill", UseSkill);
		L.RegFunction("GetMethodGroupIDByIndex", GetMethodGroupIDByIndex);
		L.RegFunction("SendSkill", SendSkill);
		L.RegFunction("IsEnbleFlag", IsEnbleFlag);
		L.RegFunction("GetFlagStateValue", GetFlagStateValue);
		L.RegFunction("EnableFlag", EnableFlag);
		L.RegFunction("RefreshCurrentStateByChangeFlag", RefreshCurrentStateByChangeFlag);
		L.RegFunction("ShowHitPoint", ShowHitPoint);
		L.RegFunction("ChangeHitPoint_Client", ChangeHitPoint_Client);
		L.RegFunction("ChangeManaPoint_Client", ChangeManaPoint_Client);
		L.RegFunction("ShowManaPoint", ShowManaPoint);
		L.RegFunction("IsParter", IsParter);
		L.RegFunction("ChangeRagePoint_Client", ChangeRagePoint_Client);
		L.RegFunction("ShowRagePoint", ShowRagePoint);
		L.RegFunction("ShowPZPoint", ShowPZPoint);
		L.RegFunction("ChangePZPoint_Client", ChangePZPoint_Client);
		L.RegFunction("SetChaRotation", SetChaRotation);
		L.RegFunction("MoveDirection", MoveDirection);
		L.RegFunction("OtherPlayerMoveDirection", OtherPlayerMoveDirection);
		L.RegFunction("OnJoyStickReset", OnJoyStickReset);
		L.RegFunction("SendInteractToNpc", SendInteractToNpc);
		L.RegFunction("InteractToNpc", InteractToNpc);
		L.RegFunction("CheckVisible", CheckVisible);
		L.RegFunction("IsForceMoving", IsForceMoving);
		L.RegFunction("SetForceMove", SetForceMove);
		L.RegFunction("InitClickRadius", InitClickRadius);
		L.RegFunction("GetSpeed", GetSpeed);
		// IsCreateDead here and isCreateDead among the properties differ only in the case of the
		// first letter. Lua keys are case-sensitive, so both entries exist, and a script that
		// mistypes that letter switches between calling a function and reading a field.
		L.RegFunction("IsCreateDead", IsCreateDead);
		L.RegFunction("GetRotationVel", GetRotationVel);
		L.RegFunction("SetDie", SetDie);
		L.RegFunction("IsDeadFloat", IsDeadFloat);
		L.RegFunction("HandleDeadBreakUp", HandleDeadBreakUp);
		L.RegFunction("HandleDeadFloat_Client", HandleDeadFloat_Client);
		L.RegFunction("HandleDeadFloat", HandleDeadFloat);
		L.RegFunction("OnDead", OnDead);
		L.RegFunction("PlayDeadSound", PlayDeadSound);
		L.RegFunction("DeadHideHeadInfo", DeadHideHeadInfo);
		L.RegFunction("IsCanSelect", IsCanSelect);
		L.RegFunction("IsDeadBreakUp", IsDeadBreakUp);
		L.RegFunction("IsDie", IsDie);
		L.RegFunction("IsPZ", IsPZ);
		L.RegFunction("SetDef", SetDef);
		L.RegFunction("IsDef", IsDef);
		L.RegFunction("SendTargetChaID", SendTargetChaID);
		L.RegFunction("ShowLootEscortPanel", ShowLootEscortPanel);
		L.RegFunction("SetTargetChaID", SetTargetChaID);
		L.RegFunction("GetEnemyTargetChaID", GetEnemyTargetChaID);
		L.RegFunction("GetTargetChaID", GetTargetChaID);
		L.RegFunction("GetTargetCha", GetTargetCha);
		L.RegFunction("GetCollisionRadius", GetCollisionRadius);
		L.RegFunction("SetCollisionRadius", SetCollisionRadius);
		L.RegFunction("CanDefAttackCha", CanDefAttackCha);
		L.RegFunction("GetComboHitNum", GetComboHitNum);
		L.RegFunction("SetComboHitNum_Client", SetComboHitNum_Client);
		L.RegFunction("ShowComboHitNum", ShowComboHitNum);
		L.RegFunction("QuotaRevive", QuotaRevive);
		L.RegFunction("ShowAttackImpact", ShowAttackImpact);
		L.RegFunction("SetDeadPELRERA", SetDeadPELRERA);
		L.RegFunction("ClearBeAttackFlash", ClearBeAttackFlash);
		L.RegFunction("SetBeAttack", SetBeAttack);
		L.RegFunction("SetBeAttack_Client", SetBeAttack_Client);
		L.RegFunction("SetClientCI", SetClientCI);
		L.RegFunction("GetClientCI", GetClientCI);
		L.RegFunction("SetChaAtb", SetChaAtb);
		L.RegFunction("GetDestroyDelayTime", GetDestroyDelayTime);
		L.RegFunction("IsDeadDissolve", IsDeadDissolve);
		L.RegFunction("OnWillDestroy", OnWillDestroy);
		L.RegFunction("OnCache", OnCache);
		L.RegFunction("OnDestroy", OnDestroy);
		L.RegFunction("OnModelLoaded", OnModelLoaded);
		L.RegFunction("RemoveModelObj", RemoveModelObj);
		L.RegFunction("SetPositionPELRERA", SetPositionPELRERA);
		L.RegFunction("Trans", Trans);
		L.RegFunction("IsEnemyNPC", IsEnemyNPC);
		L.RegFunction("IsNeutralNPC", IsNeutralNPC);
		L.RegFunction("IsInFightingNPC", IsInFightingNPC);
		L.RegFunction("IsTongLingShiNPC", IsTongLingShiNPC);
		L.RegFunction("IsMyEnemy", IsMyEnemy);
		L.RegFunction("IsEnemy", IsEnemy);
		L.RegFunction("IsMyGroup", IsMyGroup);
		L.RegFunction("CanInteract", CanInteract);
		L.RegFunction("GetSkillLevel", GetSkillLevel);
		L.RegFunction("IsCaptain", IsCaptain);
		L.RegFunction("GetMyTeamNum", GetMyTeamNum);
		L.RegFunction("GetTeamLevel", GetTeamLevel);
		L.RegFunction("GetGroupNameByIndex", GetGroupNameByIndex);
		L.RegFunction("HandleAttackerBuffFixDamage", HandleAttackerBuffFixDamage);
		L.RegFunction("DerateDamageCentDecrease", DerateDamageCentDecrease);
		L.RegFunction("CaculateDamage", CaculateDamage);
		L.RegFunction("CaculateSkillDamage", CaculateSkillDamage);
		L.RegFunction("GetAttackInterval", GetAttackInterval);
		L.RegFunction("HideOrShowModel", HideOrShowModel);
		L.RegFunction("HideOrShowEffect", HideOrShowEffect);
		// The _Internal model-state functions are registered like every other entry, so Lua can
		// call them directly. The suffix puts no limit on their use from scripts.
		L.RegFunction("ChangeModelState_Loaded_Internal", ChangeModelState_Loaded_Internal);
		L.RegFunction("ChangeModelState_UnLoaded_Internal", ChangeModelState_UnLoaded_Internal);
		L.RegFunction("ChangeModelState_Loading_Internal", ChangeModelState_Loading_Internal);
		L.RegFunction("OnBecameVisible", OnBecameVisible);
		L.RegFunction("OnBecameInvisible", OnBecameInvisible);
		L.RegFunction("HandleVisibleListOnInvisible", HandleVisibleListOnInvisible);
		L.RegFunction("HandleVisibleListOnVisible", HandleVisibleListOnVisible);
		// The visible-list functions are exposed together with the visibleListNode and
		// currentInVisibleList properties. Scripts can therefore change list membership through
		// these calls and also read or assign the node fields through separate keys.
		L.RegFunction("RemoveListNode", RemoveListNode);
		L.RegFunction("GetVisibleListType", GetVisibleListType);
		L.RegFunction("RemoveFromVisibleList", RemoveFromVisibleList);
		L.RegFunction("AddToVisibleList", AddToVisibleList);
		L.RegFunction("OnOtherChaModelState", OnOtherChaModelState);
		L.RegFunction("BeginQingGong", BeginQingGong);
		L.RegFunction("StopQingGong", StopQingGong);
		L.RegFunction("SetTargetPosition", SetTargetPosition);
		L.RegFunction("RefCurAtb", RefCurAtb);
		L.RegFunction("TriggerSpeech", TriggerSpeech);
		L.RegFunction("SetChaRelationType", SetChaRelationType);
		L.RegFunction("RemoveMyPartner", RemoveMyPartner);
		L.RegFunction("CleanUpPartnerRelation", CleanUpPartnerRelation);
		L.RegFunction("OnClientChaRename", OnClientChaRename);
		L.RegFunction("isNeedShowInCamera", isNeedShowInCamera);
		L.RegFunction("IsPlayer", IsPlayer);
		L.RegFunction("IsBoss", IsBoss);
		L.RegFunction("IsCanFindPath", IsCanFindPath);
		L.RegFunction("CurrentTime", CurrentTime);
		L.RegFunction("IsMainPlayer", IsMainPlayer);
		L.RegFunction("AIInit", AIInit);
		L.RegFunction("StopAIAction", StopAIAction);
		L.RegFunction("SureRunToPosition", SureRunToPosition);
		L.RegFunction("SureRunToTarget", SureRunToTarget);
		L.RegFunction("RunToTarget", RunToTarget);
		L.RegFunction("RunTo", RunTo);
		L.RegFunction("TryRunTo", TryRunTo);
		L.RegFunction("TryRunToTarget", TryRunToTarget);
		L.RegFunction("OnPathFinish", OnPathFinish);
		L.RegFunction("StopRun", StopRun);
		L.RegFunction("SureStopRun", SureStopRun);
		L.RegFunction("PlayerStoped", PlayerStoped);
		L.RegFunction("OnPathComplete", OnPathComplete);
		L.RegFunction("FaceToObject", FaceToObject);
		L.RegFunction("FinishSearchPath", FinishSearchPath);
		L.RegFunction("OnPathFailed", OnPathFailed);
		L.RegFunction("Adjust", Adjust);
		L.RegFunction("ResetShadow", ResetShadow);
		L.RegFunction("ResetShadowRotation", ResetShadowRotation);
		L.RegFunction("ShadowMove", ShadowMove);
		L.RegFunction("UpdateNetAsynOtherPlayer", UpdateNetAsynOtherPlayer);
		L.RegFunction("AIChooseSkill", AIChooseSkill);
		L.RegFunction("InitScnOK", InitScnOK);
		L.RegFunction("SetChaWayPoints", SetChaWayPoints);
		L.RegFunction("SetChaMoveEndPoint", SetChaMoveEndPoint);
		L.RegFunction("InitAtb", InitAtb);
		L.RegFunction("GetChaAtb", GetChaAtb);
		L.RegFunction("ResetAtbs", ResetAtbs);
		L.RegFunction("GetAutoFightRange", GetAutoFightRange);
		L.RegFunction("IsQingGongState", IsQingGongState);
		L.RegFunction("IsAICharacter", IsAICharacter);
		L.RegFunction("SetEquipVisualData", SetEquipVisualData);
		L.RegFunction("SetEquipVisual", SetEquipVisual);
		L.RegFunction("InitVisualManager", InitVisualManager);
		L.RegFunction("InitObjAttr", InitObjAttr);
		L.RegFunction("InitChaRoleModel", InitChaRoleModel);
		// __eq is the Lua metamethod that the == operator consults when both operands carry the
		// same handler. With it, comparing two ClientCha values in a script runs op_Equality
		// instead of relying only on the identity of the userdata.
		L.RegFunction("__eq", op_Equality);
		// __tostring is the metamethod that Lua's tostring and print use. It is routed to the
		// shared ToLua.op_ToString helper rather than to a wrapper of this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Property entries start here. Each RegVar takes the key, a getter and a setter: reading
		// cha.key in a script runs the getter, and assigning to it runs the setter.
		L.RegVar("clientChaType", get_clientChaType, set_clientChaType);
		L.RegVar("clientChaRelationType", get_clientChaRelationType, set_clientChaRelationType);
		L.RegVar("controller", get_controller, set_controller);
		L.RegVar("chaSpeed", get_chaSpeed, set_chaSpeed);
		L.RegVar("chaRotationVel", get_chaRotationVel, set_chaRotationVel);
		L.RegVar("maxHitPoint", get_maxHitPoint, set_maxHitPoint);
		// hitPoint and the other point values are registered with setters, so a script can assign
		// them directly. That path does not go through ChangeHitPoint_Client or the Show functions
		// registered above.
		L.RegVar("hitPoint", get_hitPoint, set_hitPoint);
		L.RegVar("maxManaPoint", get_maxManaPoint, set_maxManaPoint);
		L.RegVar("manaPoint", get_manaPoint, set_manaPoint);
		L.RegVar("maxRagePoint", get_maxRagePoint, set_maxRagePoint);
		L.RegVar("ragePoint", get_ragePoint, set_ragePoint);
		L.RegVar("maxPZPoint", get_maxPZPoint, set_maxPZPoint);
		L.RegVar("pzPoint", get_pzPoint, set_pzPoint);
		L.RegVar("chaLevel", get_chaLevel, set_chaLevel);
		L.RegVar("vipLevel", get_vipLevel, set_vipLevel);
		L.RegVar("RadomActionTime", get_RadomActionTime, set_RadomActionTime);
		L.RegVar("RadomCoolDown", get_RadomCoolDown, set_RadomCoolDown);
		L.RegVar("atbSin", get_atbSin, set_atbSin);
		L.RegVar("stateBeforeInit", get_stateBeforeInit, set_stateBeforeInit);
		L.RegVar("stateTimeBeforeInit", get_stateTimeBeforeInit, set_stateTimeBeforeInit);
		L.RegVar("LastStopRunTime", get_LastStopRunTime, set_LastStopRunTime);
		L.RegVar("chaStateFlagManager", get_chaStateFlagManager, set_chaStateFlagManager);
		L.RegVar("defPoint", get_defPoint, set_defPoint);
		L.RegVar("chaRotation", get_chaRotation, set_chaRotation);
		L.RegVar("isClickNpc", get_isClickNpc, set_isClickNpc);
		L.RegVar("standbyAnimation", get_standbyAnimation, set_standbyAnimation);
		L.RegVar("targetObjID", get_targetObjID, set_targetObjID);
		L.RegVar("targetNpcID", get_targetNpcID, set_targetNpcID);
		L.RegVar("targetNPC", get_targetNPC, set_targetNPC);
		L.RegVar("chaDefBreaked", get_chaDefBreaked, set_chaDefBreaked);
		L.RegVar("enableForceMove", get_enableForceMove, set_enableForceMove);
		L.RegVar("isCreateDead", get_isCreateDead, set_isCreateDead);
		L.RegVar("isDie", get_isDie, set_isDie);
		L.RegVar("stateManager", get_stateManager, set_stateManager);
		L.RegVar("castManager", get_castManager, set_castManager);
		L.RegVar("buffManager", get_buffManager, set_buffManager);
		L.RegVar("speechBubbleManager", get_speechBubbleManager, set_speechBubbleManager);
		L.RegVar("mountManager", get_mountManager, set_mountManager);
		L.RegVar("lockFrameTime", get_lockFrameTime, set_lockFrameTime);
		L.RegVar("currMethod", get_currMethod, set_currMethod);
		L.RegVar("forceMoveParam", get_forceMoveParam, set_forceMoveParam);
		L.RegVar("forceMoving", get_forceMoving, set_forceMoving);
		L.RegVar("chaForceMoveHeight", get_chaForceMoveHeight, set_chaForceMoveHeight);
		L.RegVar("floatVelocity", get_floatVelocity, set_floatVelocity);
		L.RegVar("floatUpTime", get_floatUpTime, set_floatUpTime);
		L.RegVar("floatDownTime", get_floatDownTime, set_floatDownTime);
		L.RegVar("playedFloatStayAnim", get_playedFloatStayAnim, set_playedFloatStayAnim);
		L.RegVar("playedFloatDownAnim", get_playedFloatDownAnim, set_playedFloatDownAnim);
		L.RegVar("chaFloatTrueHeight", get_chaFloatTrueHeight, set_chaFloatTrueHeight);
		L.RegVar("chaFloatHeight", get_chaFloatHeight, set_chaFloatHeight);
		L.RegVar("actToPlay", get_actToPlay, set_actToPlay);
		L.RegVar("poseAnimName", get_poseAnimName, set_poseAnimName);
		L.RegVar("isDef", get_isDef, set_isDef);
		L.RegVar("attackCha", get_attackCha, set_attackCha);
		L.RegVar("beHitFrontTime", get_beHitFrontTime, set_beHitFrontTime);
		L.RegVar("groundTime", get_groundTime, set_groundTime);
		L.RegVar("moveDir", get_moveDir, set_moveDir);
		L.RegVar("lastFramePosition", get_lastFramePosition, set_lastFramePosition);
		L.RegVar("comboHitTime", get_comboHitTime, set_comboHitTime);
		L.RegVar("comboHitNum", get_comboHitNum, set_comboHitNum);
		L.RegVar("bePZComboHitNum", get_bePZComboHitNum, set_bePZComboHitNum);
		L.RegVar("beHitAudioID", get_beHitAudioID, set_beHitAudioID);
		// onDeadDelegate is a property entry. The capitalized OnDeadDelegate near the end is a
		// separate function key with its own wrapper, because Lua treats the two spellings as
		// different keys.
		L.RegVar("onDeadDelegate", get_onDeadDelegate, set_onDeadDelegate);
		L.RegVar("onClientChaDestroyByUnity", get_onClientChaDestroyByUnity, set_onClientChaDestroyByUnity);
		L.RegVar("chaCollisionRaduis", get_chaCollisionRaduis, set_chaCollisionRaduis);
		L.RegVar("charID", get_charID, set_charID);
		L.RegVar("chaProfession", get_chaProfession, set_chaProfession);
		L.RegVar("chaSex", get_chaSex, set_chaSex);
		L.RegVar("curLine_mainPlayer", get_curLine_mainPlayer, set_curLine_mainPlayer);
		L.RegVar("lineMax_mainPlayer", get_lineMax_mainPlayer, set_lineMax_mainPlayer);
		L.RegVar("isFakePlayer", get_isFakePlayer, set_isFakePlayer);
		L.RegVar("myPartner", get_myPartner, set_myPartner);
		L.RegVar("myOwner", get_myOwner, set_myOwner);
		L.RegVar("myOwnerOldPostion", get_myOwnerOldPostion, set_myOwnerOldPostion);
		L.RegVar("partnerEffectGlobalID", get_partnerEffectGlobalID, set_partnerEffectGlobalID);
		L.RegVar("onShowStateChanged", get_onShowStateChanged, set_onShowStateChanged);
		L.RegVar("childCachedTransform", get_childCachedTransform, set_childCachedTransform);
		L.RegVar("isDeadFloating", get_isDeadFloating, set_isDeadFloating);
		L.RegVar("clientDestroyType", get_clientDestroyType, set_clientDestroyType);
		L.RegVar("bIsInUse", get_bIsInUse, set_bIsInUse);
		L.RegVar("headInfoHodler", get_headInfoHodler, set_headInfoHodler);
		L.RegVar("ModelCommand", get_ModelCommand, set_ModelCommand);
		L.RegVar("visibleListNode", get_visibleListNode, set_visibleListNode);
		L.RegVar("currentInVisibleList", get_currentInVisibleList, set_currentInVisibleList);
		L.RegVar("OnPlayerBeginQingGong", get_OnPlayerBeginQingGong, set_OnPlayerBeginQingGong);
		L.RegVar("OnPlayerBeginLastQingGong", get_OnPlayerBeginLastQingGong, set_OnPlayerBeginLastQingGong);
		L.RegVar("OnPlayerQiongGongEnded", get_OnPlayerQiongGongEnded, set_OnPlayerQiongGongEnded);
		L.RegVar("fRadius", get_fRadius, set_fRadius);
		L.RegVar("bPlayer", get_bPlayer, set_bPlayer);
		L.RegVar("Title_", get_Title_, set_Title_);
		L.RegVar("NameStyle", get_NameStyle, set_NameStyle);
		L.RegVar("TitleStyle", get_TitleStyle, set_TitleStyle);
		L.RegVar("PatrolDistance", get_PatrolDistance, set_PatrolDistance);
		L.RegVar("SearchEnemDistance", get_SearchEnemDistance, set_SearchEnemDistance);
		L.RegVar("FindingNextHeapMonster", get_FindingNextHeapMonster, set_FindingNextHeapMonster);
		L.RegVar("lastFindPathTime", get_lastFindPathTime, set_lastFindPathTime);
		L.RegVar("isAutoMining", get_isAutoMining, set_isAutoMining);
		L.RegVar("lastMovePos", get_lastMovePos, set_lastMovePos);
		L.RegVar("lastFace", get_lastFace, set_lastFace);
		L.RegVar("lastSendDirection", get_lastSendDirection, set_lastSendDirection);
		L.RegVar("bMainPlayer", get_bMainPlayer, set_bMainPlayer);
		// IsMoving is a property, unlike the Is... functions registered above, so scripts read it
		// as a field without calling it.
		L.RegVar("IsMoving", get_IsMoving, set_IsMoving);
		L.RegVar("CurLine", get_CurLine, set_CurLine);
		L.RegVar("CurLineUniqueID", get_CurLineUniqueID, set_CurLineUniqueID);
		L.RegVar("LineMax", get_LineMax, set_LineMax);
		L.RegVar("PlayerScnID", get_PlayerScnID, set_PlayerScnID);
		L.RegVar("FRAME_DELAY", get_FRAME_DELAY, set_FRAME_DELAY);
		L.RegVar("timesvr", get_timesvr, set_timesvr);
		L.RegVar("frame", get_frame, set_frame);
		L.RegVar("timebase", get_timebase, set_timebase);
		L.RegVar("MainPlayerCharID", get_MainPlayerCharID, set_MainPlayerCharID);
		L.RegVar("CurLogicServerID", get_CurLogicServerID, set_CurLogicServerID);
		L.RegVar("bStoped", get_bStoped, set_bStoped);
		L.RegVar("aiEntity", get_aiEntity, set_aiEntity);
		L.RegVar("AIMustUseMethodGroupID", get_AIMustUseMethodGroupID, set_AIMustUseMethodGroupID);
		L.RegVar("aiCharacter", get_aiCharacter, set_aiCharacter);
		L.RegVar("XinShouGuan_UserCheckCanUseSkill", get_XinShouGuan_UserCheckCanUseSkill, set_XinShouGuan_UserCheckCanUseSkill);
		L.RegVar("shadow", get_shadow, set_shadow);
		L.RegVar("chaEquipVisual", get_chaEquipVisual, set_chaEquipVisual);
		L.RegVar("chaVisible", get_chaVisible, set_chaVisible);
		L.RegVar("defaultWeaponVisualID", get_defaultWeaponVisualID, set_defaultWeaponVisualID);
		L.RegVar("bCanNoUseShadow", get_bCanNoUseShadow, set_bCanNoUseShadow);
		// GetGroup, GetPKMode and GetGroupID are registered as properties despite their verb
		// names. Lua reads them as cha.GetGroup with no call; writing cha:GetGroup() would try to
		// call whatever the getter returns.
		L.RegVar("GetGroup", get_GetGroup, set_GetGroup);
		// A null setter makes TongInfo read-only from Lua, since an assignment from a script has
		// no C# setter to run. BeginMoveTime and PathFinderIns below are registered the same way.
		L.RegVar("TongInfo", get_TongInfo, null);
		L.RegVar("GetPKMode", get_GetPKMode, set_GetPKMode);
		L.RegVar("GetGroupID", get_GetGroupID, set_GetGroupID);
		L.RegVar("MonsterUID", get_MonsterUID, set_MonsterUID);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("Title", get_Title, set_Title);
		L.RegVar("BeginMoveTime", get_BeginMoveTime, null);
		L.RegVar("IsDoingAI", get_IsDoingAI, set_IsDoingAI);
		L.RegVar("LastUseSkillTime", get_LastUseSkillTime, set_LastUseSkillTime);
		L.RegVar("LastUseSkillID", get_LastUseSkillID, set_LastUseSkillID);
		L.RegVar("ChangeActionTime", get_ChangeActionTime, set_ChangeActionTime);
		L.RegVar("NextPatrolPos", get_NextPatrolPos, set_NextPatrolPos);
		L.RegVar("BornPostion", get_BornPostion, set_BornPostion);
		L.RegVar("PathFinderIns", get_PathFinderIns, null);
		L.RegVar("transCached", get_transCached, set_transCached);
		// These two function keys differ from the onShowStateChanged and onDeadDelegate properties
		// only in the case of the first letter, which Lua treats as distinct. They run the
		// ClientCha_ prefixed wrappers, not the property accessors.
		L.RegFunction("OnShowStateChanged", ClientCha_OnShowStateChanged);
		L.RegFunction("OnDeadDelegate", ClientCha_OnDeadDelegate);
		// Closes the ClientCha table opened by BeginClass. Anything registered after this call
		// would not land in that table, so new entries must go above this line.
		L.EndClass();
	}
}
