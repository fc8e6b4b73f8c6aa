/*
 * Internal contract pairing separate editor and runtime RevertMode settings with CacheState, which
 * returns a RevertInfo array.
 */
using UnityEngine;

namespace CinemaDirector.Helpers
{
    internal interface IRevertable
    {
        RevertMode EditorRevertMode
        {
            get;
            set;
        }

        RevertMode RuntimeRevertMode
        {
            get;
            set;
        }

        RevertInfo[] CacheState();
    }
}
