/*
 * Reparents each listed GameObject under the actor's transform when the event fires. A null actor
 * or an unset list does nothing, and Reverse leaves the children attached.
 */
using UnityEngine;

namespace CinemaDirector
{
	/// <summary>
	/// Attach children to a specified actor.
	/// </summary>
	[CutsceneItem("Transform", "Attach Children", new CutsceneItemGenre[]{ CutsceneItemGenre.ActorItem })]
	public class AttachChildrenEvent : CinemaActorEvent
	{
		public GameObject[] Children;

		public AttachChildrenEvent()
		{
		}

		public override void Trigger(GameObject actor)
		{
			if (actor != null && Children != null)
			{
				foreach(GameObject go in Children)
				{
					// Assigning transform.parent keeps each child's world position.
					go.transform.parent = actor.transform;
				}
			}
		}

		public override void Reverse(GameObject actor)
		{
			//No op
		}
	}
}
