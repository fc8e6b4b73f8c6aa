/*
 * One-shot event that sets StartShow on the PoemShow component of poemObj when the cutscene
 * reaches it.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItemAttribute("EngineCustom", "Show Poem", CutsceneItemGenre.GlobalItem)]
    public class ShowPoemEvent : CinemaGlobalEvent
    {
        public Transform poemObj;

        public override void Trigger()
        {
            poemObj.GetComponent<PoemShow>().StartShow = true;
        }
    }
}
