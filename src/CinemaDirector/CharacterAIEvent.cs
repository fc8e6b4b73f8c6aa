/*
 * Drives a cutscene actor with a small state machine. Initialize finds the actor's InitActor,
 * loads its skill list from the role method table when none is set, and enters idle with a random
 * delay. Each UpdateTime picks a target if needed and forwards to the current state object. That
 * state object calls back into ChangeState, TryUseSkill and the range fields here.
 */
using UnityEngine;
using GCGame.Table;

namespace CinemaDirector
{
	[CutsceneItem("EngineCustom", "Character AI Control", CutsceneItemGenre.ActorItem)]
	public class CharacterAIEvent : CinemaActorAction
	{
		private InitActor initActor;
		private bool  enableAI = false;
		public int[] skillIDs= new int[]{};
		public int targetID = -1;
		public float battleRange = 2;
		public float walkRange = 5;
		public float walkDelayTime = 2;
		public CinemaAIType aiType;
		public float maxDelayTime = 1.0f;
		private float curDelayTime = 0f;
		private float randDelayTime = 0f;
		private Vector3 destination = Vector3.zero;
		/// <summary>
		/// Ai state
		/// </summary>
		private CinemaActorAIState currentState;

		public InitActor Actor
		{
			get{return initActor;}
			set{initActor = value;}
		}

		public Vector3 Destination
		{
			get { return destination;} 
			set { destination = value; } 
		}

		public override void Initialize()
		{
			Actor = this.ActorTrackGroup.GetComponent<InitActor>();
			// The delay lies in [0, maxDelayTime], so actors with the same settings need not leave
			// idle at the same moment.
			ChangeState(CinemaAIState.idle,Random.Range(0,maxDelayTime));
			if(skillIDs.Length == 0)
			{
				GetActorMethodGroup();
			}
		}
		/// <summary>
		/// Nothing happens at trigger time; all behaviour runs from UpdateTime through the current
		/// state.
		/// </summary>
		public override void Trigger(GameObject Actor)
		{
		}	
		public override void Stop()
		{
			if(initActor)
			{
				initActor.StopAllAction();
			}
		}
		public override void End(GameObject Actor)
		{
			if(initActor)
			{
				initActor.StopAllAction();
			}
		}		

		public void SetTarget(int tarID = -1)
		{
			targetID = tarID;
			// A nearest target is looked up only while the actor has none. targetID is stored as
			// passed, and the default value keeps it at -1, so UpdateTime calls this again every
			// frame.
			if(initActor.TargetActor == null)
			{
				initActor.TargetActor = initActor.actorTrack.Cutscene.GetNearestTarget(initActor);
				if (initActor != null 
                    && initActor.ClientChar != null 
                    && initActor.TargetActor != null 
                    && initActor.TargetActor.ClientChar != null)
				{
					initActor.ClientChar.SetTargetChaID((int)initActor.TargetActor.ClientChar.GetcharID());
				}
			}
		}

		public bool RandomDelayTime()
		{
			// Gate for skill use: time builds up until it exceeds a fresh random threshold, then
			// resets to zero. Because randDelayTime is 0 at start, the first call returns false
			// and the second returns true.
			if(curDelayTime > randDelayTime)
			{
				curDelayTime = 0;
				randDelayTime = Random.Range(0,maxDelayTime);
				return true;
			}else
			{
				curDelayTime += Time.deltaTime;
				return false;
			}
		}


		public  void GetActorMethodGroup()
		{
			Tab_RoleMethodGroup roleInfo	= TableManager.GetRoleMethodGroupByID( initActor.npcID, 0);
			if (roleInfo == null)
			{
				return ;
			}	
			// An empty table entry keeps whatever skillIDs already holds.
			if(roleInfo.MethodGroupIDList.Length == 0)
			{
				return ;
			}		
			skillIDs = roleInfo.MethodGroupIDList;
		}

		public int RandomChooseSkill()
		{
			if(skillIDs.Length <= 0)
			{
				// 0 is returned when the list is empty. Random.Range with ints excludes its upper
				// bound, so every index can be picked and none falls out of range.
				return 0;
			}
			return skillIDs[Random.Range(0,skillIDs.Length)];
		}

		public override void UpdateTime(GameObject Actor, float time, float deltaTime)
		{
			if(targetID == -1)
			{
				SetTarget();
			}
			currentState.UpdateState(this);
		}

		/// <summary>
		/// Changes the state.
		/// </summary>
		/// <param name="state">State.</param>
		public void ChangeState(CinemaAIState state,float delayTime)
		{
			/// Calling Exit Event of the previous state

			if(currentState!=null)
				currentState.OnExitState(this);

			/// Creating new state instance based on the its enum type.
			currentState = CinemaAIStateFactory.CreateState(state);

			/// Calling Enter Event of the new state
			currentState.OnEnterState(this,delayTime);
		}

		public void UpdateState()
		{
			currentState.UpdateState(this);
		}

		public bool TryUseSkill()
		{
			int skillID = RandomChooseSkill();
			// A skill is cast only when it is usable and the delay gate passes, and the character
			// is first turned toward its target.
			if(Actor.ClientChar.CanUseSkill(skillID,false))
			{
				if(RandomDelayTime())
				{
					Vector3 toDir = Actor.TargetActor.ClientChar.transform.position - Actor.ClientChar.transform.position;
					Quaternion toRotation = GlobalFunction.IgnoreXZRotation(Quaternion.LookRotation (toDir));
					Actor.ClientChar.UseSkill(skillID,toRotation,0,-1);
					return true;
				}
			}
			return false;
		}
	}

}
