/*
 * Runs one character's AI through a behavior tree. Init builds the working data and blackboard,
 * decides whether AI is on, and picks a tree by behavior type. UpdateBehavior then evaluates that
 * tree each tick, updating it when evaluation passes and transitioning it otherwise. Tree nodes
 * share state through the blackboard keys declared here. The current target is kept only as an
 * object ID, which is looked up and filtered on every read. Init must run before Reset,
 * UpdateReqeust or UpdateBehavior, because those use the tree and working data it creates.
 */
using System.Collections.Generic;
using EvveMex;
using GCGame;
using GCGame.Table;
using UnityEngine;

namespace AIToolkit
{
	public class AIEntity : MonoBehaviour
	{
        /// <summary>
        /// Set in Init from the same GameObject. AIEnityManager reads its IsDoingAI flag to decide
        /// whether this entity is updated.
        /// </summary>
        public ClientCha clientCha;

        public const float DEFAULT_WAITING_TIME = 0.03f;

        /// <summary>
        /// Resolved on every read from the stored object ID. It returns null when the object
        /// manager is missing or the enemy filter rejects the object for this character, so a
        /// target can vanish between reads without the setter being called.
        /// </summary>
        public ClientCha AITarget
        {
            get
            {
                if (Singleton<ObjManager>.GetInstance() == null)
                {
                    return null;
                }
                ClientCha target = Singleton<ObjManager>.GetInstance().GetObj(AITargetObjID);
                if (!Singleton<Enemy_Filter>.GetInstance().Filt(target, clientCha))
                {
                    return null;
                }
                return target;
            }
            set
            {
                if (value == null)
                {
                    AITargetObjID = 0;
                    return;
                }
                AITargetObjID = value.objID;
            }
        }

        public float AttackDistance
        {
            get
            {
                // With a current method group, the range is the group's skill distance plus the
                // target's collision radius, e.g. 3 + 0.5 = 3.5. Without one, it is the two body
                // radii added, e.g. 0.5 + 0.6 = 1.1, or only this character's radius when there is
                // no target.
                float GJDistance = 2.5f;

                ModelMethodGroup methodGroup = GetBBValue<ModelMethodGroup>(BBKEY_CURRRANDMETHODGROUP, null);
                if (methodGroup == null)
                {
                    if (AITarget != null)
                    {
                        GJDistance = AITarget.GetRadius() + clientCha.GetRadius();
                    }
                    else
                    {
                        GJDistance = clientCha.GetRadius();
                    }
                }
                else
                {
                    GJDistance = methodGroup.aiUseSkillDistance;
                    if (AITarget)
                    {
                        GJDistance = GJDistance + AITarget.GetCollisionRadius();
                    }
                }
                // Because the value itself is the upper bound, this only raises the range to at
                // least fMinAttackDistance. With a minimum of 1.5, the 1.1 above would become 1.5.
                GJDistance = Mathf.Clamp(GJDistance, GameManager.gameManager.fMinAttackDistance, GJDistance);

                return GJDistance;
            }
        }

        /// <summary>
        /// Several leaf nodes read and write these keys through string literals with the same text.
        /// A changed value here must also be changed there.
        /// </summary>
        public const string BBKEY_TARGETPOSITION = "TargetPosition";
        public const string BBKEY_INITPOSITION = "InitPosition";
        public const string BBKEY_CURRRANDMETHODGROUP = "CurrModelMethodGroup";
        public const string BBKEY_NEEDRETURNTOINIT = "NeedReturnToInit";
        public const string BBKEY_TARGETCOLLECT = "TargetCollect";
        public const string BBKEY_RANDOMMININGPOSITION = "RandomMiningPosition";
        public const string BBKEY_ATTACKINTERVAL = "AttackInterval";
        public const string BBKEY_GROUPFOLLOWDATA = "GroupFollowData";
        public const string BBKEY_CAPTAINPOSITION = "CaptainPosition";

        private int AITargetObjID;
        /// <summary>
        /// AIEnityManager updates this entity only while game time is strictly greater than this
        /// value.
        /// </summary>
        public float updateIntenal;
        /// <summary>
        /// Timer leaves subtract this amount from their countdowns on each tick.
        /// </summary>
        public float updateInterval;
        public float lastFindPathTime;

        private TBTAction _behaviorTreeRuning;
        private AIEntityWorkingData _behaviorWorkingData;
        private TBlackBoard _blackboard;
        private AIBehaviorRequest _currentRequest;
        private AIBehaviorRequest _nextRequest;

        public AIEntity Init(bool isMainPlayer = false)
        {
            _behaviorWorkingData = new AIEntityWorkingData();
            _behaviorWorkingData.entity = this;
            _behaviorWorkingData.entityTF = transform;
            _behaviorWorkingData.entityCha = GetComponent<ClientCha>();

            _blackboard = new TBlackBoard();

            clientCha = GetComponent<ClientCha>();
            GCGame.Table.Tab_RoleAttr RoleAttribute = TableManager.GetRoleAttrByID(clientCha.objAttrID, 0);

            // When the role attribute row is missing, Init returns null. By then the working data
            // and blackboard already exist but no tree has been chosen, so callers must check the
            // result before updating the entity.
            if (RoleAttribute == null)
            {
                return null;
            }

            // A non-player character whose role Character value is 0 has AI switched off. The main
            // player takes the client setting, and any other character keeps its current flag.
            if (clientCha.IsMainPlayer() == false && RoleAttribute.Character == 0)
            {
                clientCha.IsDoingAI = false;
            }
            else if (clientCha.IsMainPlayer())
            {
                clientCha.IsDoingAI = ClientNetMng.GetInstance().clientCI.isDoingAI;
            }

            AITarget = null;

            // The tree is chosen from this parameter, not from clientCha.IsMainPlayer(), so the
            // two can disagree.
            if (isMainPlayer)
            {
                //全局队伍
                if (ClientNetMng.GetInstance().clientCI.isAutoFollowing)
                {
                    SetBehaviourType(BehaviorType.AUTO_FOLLOW_AND_FIGHT);
                    SetGroupFollowData(Singleton<GroupFollowData>.Instance);
                }
                else
                {
                    SetBehaviourType(BehaviorType.AUTO_FIGHT);
                }
            }
            else
            {
                SetBehaviourType(BehaviorType.AUTO_FIGHT_MONSTER);
            }
            // Records the starting position under InitPosition. SetTargetPosition may overwrite it
            // later.
            SetBBValue(BBKEY_INITPOSITION, transform.position);

            return this;
        }

        public void Reset()
        {
            // Only these per-run keys are cleared; the positions, attack interval and captain
            // position stay. Removing the follow data means a follow-and-fight entity needs
            // SetGroupFollowData again before following resumes.
            _blackboard.Remove(BBKEY_CURRRANDMETHODGROUP);
            _blackboard.Remove(BBKEY_NEEDRETURNTOINIT);
            _blackboard.Remove(BBKEY_TARGETCOLLECT);
            _blackboard.Remove(BBKEY_GROUPFOLLOWDATA);

            _behaviorTreeRuning.Transition(_behaviorWorkingData);
            AITarget = null;
        }

        public ClientCha FindTarget()
        {
            // The found enemy is only returned; AITarget is not changed here.
            return TargetScan.FindNearestEnemy(clientCha, this.clientCha.GetAutoFightRange());
        }

        public void SetBehaviourType(BehaviorType behaviorType)
        {
            // Any other behavior type leaves the current tree in place. Replacing a tree does not
            // call Transition on the old one.
            switch (behaviorType)
            {
                case BehaviorType.AUTO_FIGHT:
                    _behaviorTreeRuning = AIEntityBehaviorTreeFactory.GetActionBehaviorPlayerAutoFight();
                    break;
                case BehaviorType.AUTO_MINING:
                    _behaviorTreeRuning = AIEntityBehaviorTreeFactory.GetActionBehaviorMining();
                    break;
                case BehaviorType.AUTO_FIGHT_MONSTER:
                    _behaviorTreeRuning = AIEntityBehaviorTreeFactory.GetActionBehaviorMonster();
                    break;
                case BehaviorType.AUTO_FOLLOW:
                    _behaviorTreeRuning = AIEntityBehaviorTreeFactory.GetActionBehaviorFollow();
                    break;
                case BehaviorType.AUTO_FOLLOW_AND_FIGHT:
                    _behaviorTreeRuning = AIEntityBehaviorTreeFactory.GetActionBehaviorFollowFight();
                    break;
            }
        }

        public void SetTargetPosition(Vector3 targetPos)
        {
            // A zero vector skips the passability check and leaves InitPosition alone, but is
            // still stored as the target position. A non-zero position is checked at its truncated
            // cell, e.g. (12.7, 0, 5.2) tests cell (12, 5). A blocked cell leaves both keys
            // unchanged.
            if (targetPos != Vector3.zero)
            {
                if (!Singleton<SceneMng>.GetInstance().IsPass((int)targetPos.x, (int)targetPos.z))
                {
                    return;// 阻挡点设置无效
                }
                SetBBValue(BBKEY_INITPOSITION, targetPos);
            }

            SetBBValue(BBKEY_TARGETPOSITION, targetPos);
        }

        public void SetGroupFollowData(GroupFollowData followData)
        {
            SetBBValue(BBKEY_GROUPFOLLOWDATA, followData);
        }

        public T GetBBValue<T>(string key, T defaultValue)
        {
            return _blackboard.GetValue<T>(key, defaultValue);
        }

        public void SetBBValue(string key, object value)
        {
            _blackboard.SetValue(key, value);
        }

        public int UpdateAI(float gameTime, float deltaTime)
        {
            return 0;// AIEntity该执行的时候，AIEntityManager已处理.
        }

        public int UpdateReqeust(float gameTime, float deltaTime)
        {
            // Requests are compared by reference. On a change, the running tree is transitioned
            // before the new request becomes current.
            if (_nextRequest != _currentRequest)
            {
                _behaviorTreeRuning.Transition(_behaviorWorkingData);

                _currentRequest = _nextRequest;
            }

            return 0;// 状态转换并不需要Updater的时间
        }

        public int UpdateBehavior(float gameTime, float deltaTime)
        {
            // The times are written into the shared working data first, so every node evaluated or
            // updated this tick sees the same values.
            _behaviorWorkingData.gameTime = gameTime;
            _behaviorWorkingData.deltaTime = deltaTime;

            // The status returned by Update is discarded, and the method always returns 0.
            if (_behaviorTreeRuning.Evaluate(_behaviorWorkingData))
            {
                _behaviorTreeRuning.Update(_behaviorWorkingData);
            }
            else
            {
                _behaviorTreeRuning.Transition(_behaviorWorkingData);
            }

            return 0;
        }
	}
}
