// Stand-in for the Cinema Director asset (track groups): a group under the Cutscene holds tracks of items; an actor group names the actor its items act on.
using UnityEngine;

namespace CinemaDirector
{
    public abstract class TrackGroup : MonoBehaviour
    {
        public Cutscene Cutscene { get { return GetComponentInParent<Cutscene>(); } }
    }

    public partial class ActorTrackGroup : TrackGroup
    {
        [SerializeField]
        Transform actor;

        public Transform Actor { get { return actor; } set { actor = value; } }
    }
}
