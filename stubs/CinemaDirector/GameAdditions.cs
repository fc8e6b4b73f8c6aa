// Stand-in for the Cinema Director asset (the game's own additions to it): actors spawned by InitActor before the timeline starts, nearest enemy actor, first camera shot, current animation of an actor.
using UnityEngine;

namespace CinemaDirector
{
    public partial class Cutscene
    {
        // The first camera shot may start where the camera already is.
        public bool firstPointPosFromCurrentCamera = false;
        CameraPathShot firstShot;

        public void RegistFirstShot(CameraPathShot shot)
        {
            firstShot = shot;
        }

        // The closest actor of another AI group, measured between the spawned characters.
        public InitActor GetNearestTarget(InitActor self)
        {
            if (self == null || self.ClientChar == null) return null;
            InitActor best = null;
            float bestDist = float.MaxValue;
            foreach (InitActor other in GetComponentsInChildren<InitActor>())
            {
                if (other == self || other.AIGroup == self.AIGroup || other.ClientChar == null) continue;
                float d = (other.ClientChar.transform.position - self.ClientChar.transform.position).sqrMagnitude;
                if (d < bestDist) { bestDist = d; best = other; }
            }
            return best;
        }

        partial void LoadActors(ref bool loaded)
        {
            foreach (InitActor actor in GetComponentsInChildren<InitActor>())
            {
                if (actor.actor == null) actor.InitActorObject();
                if (!actor.IsActorLoaded()) loaded = false;
            }
        }
    }

    public partial class ActorTrackGroup
    {
        // The animation event that last played on this actor.
        public CharacterPlayAnimEvent CurrentAnim;

        // The actor of this group is spawned by the InitActor beside it.
        public InitActor initActor { get { return GetComponent<InitActor>(); } }
    }
}
