/*
 * Internal contract for items that provide a parameterless Bake step.
 */
using UnityEngine;

namespace CinemaDirector.Helpers
{
    internal interface IBakeable
    {
        void Bake();
    }
}
