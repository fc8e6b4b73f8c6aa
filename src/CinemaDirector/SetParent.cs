/*
 * A Transform actor event whose Trigger and Reverse both do nothing, so placing it on a timeline
 * has no effect.
 */
using UnityEngine;

namespace CinemaDirector
{
	[CutsceneItem("Transform", "Set Parent", new CutsceneItemGenre[]{ CutsceneItemGenre.ActorItem })]
	public class SetParent : CinemaActorEvent
	{
		public SetParent()
		{
		}

		public override void Trigger(GameObject actor)
		{
		}

		public override void Reverse(GameObject actor)
		{
			//No op
		}
	}
}
