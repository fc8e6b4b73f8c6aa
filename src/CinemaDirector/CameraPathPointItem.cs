/*
 * A camera-shot item that stores a CameraPathControlPoint and a CameraPathShot through plain
 * properties. Its Trigger and Stop do nothing, so it only carries this data for code that reads
 * it.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItem("EngineCustom", "CameraPathPointItem", new CutsceneItemGenre[] { CutsceneItemGenre.CameraShot})]
    public class CameraPathPointItem : CinemaGlobalEvent
    {
        CameraPathControlPoint controlPoint;
        CameraPathShot cameraPathShot;

        public CameraPathControlPoint ControlPoint
        {
            get { return controlPoint; }
            set { controlPoint = value; }
        }

        public CameraPathShot CameraPathShot
        {
            get { return cameraPathShot; }
            set { cameraPathShot = value; }
        }

        public override void Trigger()
        {
        }

        public override void Stop()
        {
        }
    }
}
