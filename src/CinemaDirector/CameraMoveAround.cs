/*
 * Orbits a target transform around a centre for lifeTime seconds, sweeping its direction from
 * startDirection to endDirection while it faces the centre. Start resolves the optional named
 * centre object once. If that object is found, the centre follows it plus offset every frame;
 * otherwise the fixed centerPoint is used. Trigger normalizes both directions and starts a
 * per-frame coroutine timed by level time. Editor gizmos draw the start arrow in green and the end
 * arrow in red.
 */
using UnityEngine;
using System.Collections;

namespace CinemaDirector
{
    [CutsceneItem("EngineCustom", "Camera Move Around", new CutsceneItemGenre[] { CutsceneItemGenre.GlobalItem})]
    public class CameraMoveAround: CinemaGlobalEvent
    {
        public Transform targetObject;
        public Vector3 offset;
        public Vector3 centerPoint;
        public float lifeTime;
        public float distance;
        public string centerObjectName = string.Empty;
        public Vector3 startDirection = new Vector3(1, 0, 0);
        public Vector3 endDirection = new Vector3(1, 0, 0);

        private bool hasTransform = false;
        private Transform centerTransform;
        private Vector3 startDir;
        private Vector3 endDir;

        void Start()
        {
            // Without a target, the centre lookup is skipped and hasTransform stays false.
            if(targetObject == null)
            {
                return;
            }

            if(centerObjectName != string.Empty)
            {
                // GameObject.Find is called only here, so renaming or replacing the centre object
                // after Start has no effect.
                GameObject go = GameObject.Find(centerObjectName);
                if(go != null)
                {
                    centerTransform = go.transform;
                }
            }

            if(centerTransform != null)
            {
                hasTransform = true;
            }
        }

        public override void Trigger()
        {
            startDir = Vector3.Normalize(startDirection);
            endDir = Vector3.Normalize(endDirection);

            StartCoroutine(CameraMoveAroundStart());
        }

        IEnumerator CameraMoveAroundStart()
        {
            float startTime = Time.timeSinceLevelLoad;
            Vector3 centerPos = centerPoint;

            // Elapsed time is measured from level time at the moment of triggering; a lifeTime of
            // zero or less moves nothing.
            while((Time.timeSinceLevelLoad - startTime) < lifeTime)
            {
                if(hasTransform)
                {
                    // Recomputed every frame so a moving centre object is followed.
                    centerPos = centerTransform.position + offset;
                }

                float  t = Time.timeSinceLevelLoad - startTime;
                // The fraction t over lifeTime picks a point on the arc. With start (1,0,0), end
                // (0,0,1), lifeTime 4 and t 2, the direction is about (0.707,0,0.707); with
                // distance 5 the target sits about (3.54,0,3.54) from the centre.
                Vector3 temp = Vector3.Slerp(startDir, endDir, t / lifeTime);
                Vector3 aroundPos = centerPos + temp * distance;

                targetObject.transform.position = aroundPos;
                targetObject.transform.rotation = Quaternion.LookRotation(centerPos - aroundPos);

                // Resumes next frame. The loop exits before the fraction reaches 1, so the last
                // applied step is slightly before endDirection.
                yield return 0;
            }
        }

        void OnDrawGizmosSelected()
        {
            Vector3 drawCenter = centerPoint;
            // In the editor before Start has run, hasTransform is false, so arrows are drawn at
            // centerPoint.
            if(hasTransform)
            {
                drawCenter = centerTransform.position + offset;
            }

            DrawArrow(Color.green, drawCenter, startDirection);
            DrawArrow(Color.red, drawCenter, endDirection);
        }

        void DrawArrow(Color color, Vector3 pos, Vector3 dir)
        {
            Gizmos.color = color;
            dir = Vector3.Normalize(dir);
            // The shaft spans 0.5 to 2.0 units out from the centre along the direction.
            Gizmos.DrawRay(pos + dir * 0.5f, dir * 1.5f);

            float arrowLength = 0.25f;
            float arrowAngle = 30;
            // Two 0.25-unit strokes angled 30 degrees on either side of the direction start from
            // the shaft's inner end.
            Vector3 lür = Quaternion.LookRotation(dir) * Quaternion.Euler(0, 180 + arrowAngle, 0) * new Vector3(0, 0, 1);
            Vector3 rür = Quaternion.LookRotation(dir) * Quaternion.Euler(0, 180 - arrowAngle, 0) * new Vector3(0, 0, 1);

            Gizmos.DrawRay(pos + dir * 0.5f, -lür * arrowLength);
            Gizmos.DrawRay(pos + dir * 0.5f, -rür * arrowLength);
        }
    }
}
