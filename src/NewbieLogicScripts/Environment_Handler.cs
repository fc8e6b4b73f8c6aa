/*
 * Static helpers that newbie-scene logic uses to act on the world: placing the scene entry point
 * at the first portal, finding tagged objects, playing queued animations on objects registered in
 * NewbieLogic.instance.allTagedObjs, and setting MainCameraControl's move, pause and
 * recover-after-move state. The camera helpers do nothing when MainCameraControl.Instance() is
 * null.
 */
using UnityEngine;
using NewbieLogicScripts;

namespace NewbieLogicScripts
{
    public class Environment_Handler
    {
        public static void InitEnterScenePosition()
        {
            // Nothing happens when the scene has no portals.
            if (Singleton<SceneMng>.GetInstance().portalList.Count>0)
            {
                float x = Singleton<SceneMng>.GetInstance().portalList[0].gpPos.GetX();
                // The portal's Y coordinate becomes world Z; the entry height is 0.
                float z = Singleton<SceneMng>.GetInstance().portalList[0].gpPos.GetY();

                GameManager.gameManager.PlayerDataPool.EnterSceneCache.EnterScenePos = new Vector3(x, 0, z);
                GameManager.gameManager.SceneLogic.InitMainCameraPositionForEnterScene();
            }
        }


        public static GameObject GetGameObjectByTag(string tagName)
        {
            return GameObject.FindGameObjectWithTag(tagName);
        }

        public static void PlayAnimation(string animationObjName, string animation)
        {
            GameObject obj = NewbieLogic.instance.allTagedObjs[animationObjName];
            // An inactive object is activated first; PlayQueued starts the clip after the
            // animations already playing on it finish.
            if (!obj.activeSelf)
            {
                obj.SetActive(true);
            }

            Animation anim = obj.GetComponent<Animation>();
            if (null != anim)
            {
                anim.PlayQueued( animation );
            }
        }

        public static void ChangeCameraState(Vector3 targetPosition, Quaternion targetQuaternion)
        {
            if (null != MainCameraControl.Instance())
            {
                UnityEngine.Camera c = MainCameraControl.Instance().mainCamera;
                // The move starts from the camera's current position and rotation.
                MainCameraControl.Instance().MoveCamera(c.transform.position, c.transform.rotation, targetPosition, targetQuaternion, 0, 2);
            }
        }
        public static void ChangeMainCameraControlPauseState(bool bPause)
        {
            if (null != MainCameraControl.Instance())
            {
                MainCameraControl.Instance().Pause = bPause;
            }
        }

        public static void ChangeCameraMoveEndRecoverState(bool bRecover)
        {
            if (null != MainCameraControl.Instance())
            {
                MainCameraControl.Instance().bRecoverAfterMove = bRecover;
            }
        }

    }
}
