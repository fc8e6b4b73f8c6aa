/*
 * Per-state behaviour for CharacterAIEvent. Each state keeps a timer, and its UpdateState both
 * moves the actor and calls ai.ChangeState for transitions. Idle waits out its delay, then goes to
 * pathfinding for autobattle or to randomwalk for walkaround. Pathfinding runs toward the target
 * until within battleRange; battle casts skills until the target leaves that range; random walk
 * heads to a random nearby point and then idles again.
 */
using UnityEngine;
using System;

namespace CinemaDirector {
	/// <summary>
	/// Base state holds a per-instance timer. The factory returns a new instance per call, so
	/// actors running the same state keep their own stateTime and curstateTime.
	/// </summary>
	public class CinemaActorAIState
	{
		float stateTime;
		float curstateTime;
		public CinemaActorAIState()
		{

		}
		public virtual void OnEnterState(CharacterAIEvent ai,float time)
		{	
			stateTime = time;
			curstateTime = 0;
		}
		public virtual void UpdateState(CharacterAIEvent ai)
		{
			curstateTime += Time.deltaTime;
		}
		public virtual void OnExitState(CharacterAIEvent ai)
		{

		}

		/// <summary>
		/// Becomes true once the time spent in the state reaches the delay given on entry; with a
		/// delay of 0 it is true on the first update.
		/// </summary>
		public virtual bool CanChangeState(CharacterAIEvent ai)
		{
			return curstateTime >= stateTime;
		}
	}

	public class CinemaIdleState : CinemaActorAIState
	{	
        public CinemaIdleState()
	    {
	         
	    }
        public override void OnEnterState(CharacterAIEvent ai,float time)
        {   
            base.OnEnterState(ai, time);
			ai.Actor.StopAllAction();
        }
		
        public override void UpdateState(CharacterAIEvent ai)
        {
            base.UpdateState(ai);
            if (CanChangeState(ai))
			{
				// Other aiType values leave the actor in idle.
				if(ai.aiType == CinemaAIType.autobattle)
				{
					ai.ChangeState(CinemaAIState.pathfinding,0);
				}else if(ai.aiType == CinemaAIType.walkaround)
				{
					ai.ChangeState(CinemaAIState.randomwalk, ai.walkDelayTime);
				}
			}
        }
	}

	public class CinemaPathFindingState : CinemaActorAIState
	{	
        public CinemaPathFindingState()
	    {

		}

        public override void OnEnterState(CharacterAIEvent ai,float time)
        {   
			base.OnEnterState(ai,time);
		}
        public override void UpdateState(CharacterAIEvent ai)    
        {
			base.UpdateState(ai);
			// Losing the target drops the actor back to idle with no delay.
			if(ai.Actor.TargetActor == null)
			{
				ai.ChangeState(CinemaAIState.idle,0);
				return;
			}
			Vector3 w = ai.Actor.TargetActor.ClientChar.transform.position-ai.Actor.ClientChar.transform.position;
			if(w.magnitude < ai.battleRange)
			{
				ai.ChangeState(CinemaAIState.battle,0);
				return;
			}
			// The target's current position is fed to RunTo on every update, so a moving target is
			// followed.
			ai.Actor.ClientChar.RunTo(ai.Actor.TargetActor.ClientChar.transform.position);
        }

	}


	public class CinemaRandomWalkState : CinemaActorAIState
	{	
        public CinemaRandomWalkState()
	    {

		}

        public override void OnEnterState(CharacterAIEvent ai,float time)
        {   
			base.OnEnterState(ai,time);
			ai.Destination = GetRandomDestination(ai);
		}
        public override void UpdateState(CharacterAIEvent ai)    
        {
			base.UpdateState(ai);

			Vector3 me = ai.Actor.ClientChar.transform.position;
			Vector3 w = ai.Destination-me;
			// A destination of exactly Vector3.zero counts as unset, and battleRange also serves
			// as the arrival distance.
			if(ai.Destination == Vector3.zero || w.magnitude < ai.battleRange)
			{
				ai.ChangeState(CinemaAIState.idle,ai.walkDelayTime);
				return;
			}
			ai.Actor.ClientChar.RunTo(ai.Destination);
        }

		private Vector3 GetRandomDestination(CharacterAIEvent ai)
		{
			Vector3 me = ai.Actor.ClientChar.transform.position;

			// Example: walkRange 5 at (10, 0, 3) gives x in [5, 15] and z in [-2, 8], at the same
			// height.
			Vector3 destination = new Vector3(UnityEngine.Random.Range(me.x - ai.walkRange, me.x + ai.walkRange),
			                                  me.y,
			                                  UnityEngine.Random.Range(me.z - ai.walkRange, me.z + ai.walkRange));
			return destination;
		}
	}

	public class CinemaBattleState : CinemaActorAIState
	{
        public CinemaBattleState()
	    {
		}

        public override void OnEnterState(CharacterAIEvent ai,float time)
        {   
			base.OnEnterState(ai,time);
		}
        public override void UpdateState(CharacterAIEvent ai)
        {
			base.UpdateState(ai);
			Vector3 w = ai.Actor.TargetActor.ClientChar.transform.position-ai.Actor.ClientChar.transform.position;
			// This test uses >= while pathfinding uses <, so a distance of exactly battleRange
			// counts as out of range.
			if(w.magnitude >= ai.battleRange)
			{
				ai.ChangeState(CinemaAIState.pathfinding,0);
				return;
			}

			ai.TryUseSkill();
        }
	}

	public class CinemaAIStateFactory
	{
        public CinemaAIStateFactory()
	    {
	         
	    }
        public static CinemaActorAIState CreateState(CinemaAIState state)
        {
            switch(state)
            {
                case CinemaAIState.idle :return  new CinemaIdleState();
				case CinemaAIState.pathfinding : return new CinemaPathFindingState();
				case CinemaAIState.battle: return new CinemaBattleState();
				case CinemaAIState.randomwalk: return new CinemaRandomWalkState();
                // Unknown values yield null.
                default : return null;
            }
        }
	}
}
