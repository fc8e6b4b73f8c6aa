/*
 * Serializable pair mapping a Profession, imported through using static GlobalDefine, to a model
 * ID.
 */
using static GlobalDefine;
using System;

namespace CinemaDirector
{
    [Serializable]
    public struct ModelByProfession
    {
        public Profession profession;

        public int modelID;
    }
}
