/*
 * Unparents every direct child of the actor's transform when fired. A null actor is ignored, and
 * Reverse does not reattach the children.
 */
using UnityEngine;

namespace CinemaDirector
{
	/// <summary>
	/// Detach All Children
	/// </summary>
	[CutsceneItem("Transform", "Detach Children", new CutsceneItemGenre[]{ CutsceneItemGenre.ActorItem })]
	public class DetachChildrenEvent : CinemaActorEvent
	{
		public DetachChildrenEvent()
		{
		}

		public override void Trigger(GameObject actor)
		{
			if (actor != null)
			{
				actor.transform.DetachChildren();
			}
		}

		public override void Reverse(GameObject actor)
		{
			//No op
		}
	}
}
