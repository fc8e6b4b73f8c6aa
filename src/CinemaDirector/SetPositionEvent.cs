/*
 * Moves the actor to Position in world space when fired. A null actor is ignored, and Reverse does
 * not restore the earlier position.
 */
using UnityEngine;

namespace CinemaDirector
{
	/// <summary>
	/// Set Position of Actor
	/// </summary>
	[CutsceneItem("Transform", "Set Position", new CutsceneItemGenre[]{ CutsceneItemGenre.ActorItem })]
	public class SetPositionEvent : CinemaActorEvent
	{
		public Vector3 Position;

		public SetPositionEvent()
		{
		}

		public override void Trigger(GameObject actor)
		{
			if (actor != null)
			{
				actor.transform.position = Position;
			}
		}

		public override void Reverse(GameObject actor)
		{
			//No op
		}
	}
}
