// Stand-in for the Cinema Director asset (track groups): a group under the Cutscene holds tracks of items; an actor group names the actor its items act on.
using UnityEngine;

namespace CinemaDirector
{
    public abstract class TrackGroup : MonoBehaviour
    {
        public Cutscene Cutscene { get { return GetComponentInParent<Cutscene>(); } }
    }

    public class ActorTrackGroup : TrackGroup
    {
        [SerializeField]
        Transform actor;
        // The game's addition: the actor of this group is spawned by the InitActor beside it, and
        // the animation event that last played on it is kept here.
        public CharacterPlayAnimEvent CurrentAnim;

        public Transform Actor { get { return actor; } set { actor = value; } }
        public InitActor initActor { get { return GetComponent<InitActor>(); } }
    }
}
