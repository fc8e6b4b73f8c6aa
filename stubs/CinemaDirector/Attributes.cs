// Stand-in for the Cinema Director asset (attributes and event arguments): editor metadata, kept only so the items and delegates compile.
using System;

namespace CinemaDirector
{
    [AttributeUsage(AttributeTargets.Class)]
    public class CutsceneItemAttribute : Attribute
    {
        public CutsceneItemAttribute(string category, string label, params CutsceneItemGenre[] genres) { }
    }

    public class CutsceneEventArgs : EventArgs { }

    public class ShotEventArgs : EventArgs { }

    public class RevertInfo { }
}
