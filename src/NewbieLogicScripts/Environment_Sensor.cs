/*
 * Bridges game events to the newbie-scene logic. AddEvent subscribes one of this instance's
 * handlers to the event source for a sensor type, and RemoveEvent unsubscribes it. Each handler
 * forwards its type to NewbieLogic.instance.OnEvent when that instance exists. Subscriptions
 * attach to whichever player, camera control or drama manager is current at AddEvent time, so
 * RemoveEvent must run while the same object is current, or the old source keeps a reference to
 * this sensor. Calling AddEvent twice for a type subscribes twice, and each event then forwards
 * twice.
 */
using UnityEngine;

namespace NewbieLogicScripts
{
    public class Environment_Sensor
    {
        /// <summary>
        /// One entry per event source that the newbie logic can wait on; the value is passed
        /// unchanged to NewbieLogic.OnEvent.
        /// </summary>
        public enum Environment_Sensor_Type
        {
            Sensor_CutSceneEnded,
            Sensor_PlayerStartUseQingGong,
            Sensor_StartLastQingGong,
            Sensor_PlayerUseQingGongEnded,
            Sensor_MainCameraMoveEnded,
            Sensor_StoryDialogEnded,
            Sensor_GuideGroupEnded,
        }


        public Environment_Sensor()
        {
        }
        
        public void AddEvent(Environment_Sensor_Type sensorType)
        {
            switch (sensorType)
            {
                case Environment_Sensor_Type.Sensor_CutSceneEnded:
                    {
                        // Without a DramaAnimManager instance nothing is subscribed, and this
                        // sensor never fires.
                        if(DramaAnimManager.Instance != null)
                            DramaAnimManager.Instance.OnCutSceneEnded += OnCutSceneEnded;
                    }
                    break;
                case Environment_Sensor_Type.Sensor_PlayerStartUseQingGong:
                    {
                        // The three qinggong types attach to the current PlayerCha; when there is
                        // no player yet they are skipped silently.
                        if(Singleton<ObjManager>.Instance.PlayerCha != null)
                            Singleton<ObjManager>.Instance.PlayerCha.OnPlayerBeginQingGong += OnStartPlayQingGong;
                    }
                    break;
                case Environment_Sensor_Type.Sensor_PlayerUseQingGongEnded:
                    {
                        if (Singleton<ObjManager>.Instance.PlayerCha != null)
                            Singleton<ObjManager>.Instance.PlayerCha.OnPlayerQiongGongEnded += OnPlayQingGongEnded;
                    }
                    break;
                case Environment_Sensor_Type.Sensor_StartLastQingGong:
                    {
                        if(Singleton<ObjManager>.Instance.PlayerCha != null)
                            Singleton<ObjManager>.Instance.PlayerCha.OnPlayerBeginLastQingGong += OnPlayLastQingGongStep;
                    }
                    break;
                case Environment_Sensor_Type.Sensor_MainCameraMoveEnded:
                    {
                        if(null != MainCameraControl.Instance())
                            MainCameraControl.Instance().OnMoveCameraEnded += OnMainCameraMoveEnded;
                    }
                    break;
                case Environment_Sensor_Type.Sensor_StoryDialogEnded:
                    {
                        // StoryDialogClosed is a static event, so it holds this sensor until
                        // RemoveEvent is called.
                        StoryDialogLogic.StoryDialogClosed += OnStoryDialogLogicEnded;
                    }
                    break;
                case Environment_Sensor_Type.Sensor_GuideGroupEnded:
                    {
                        // NewBieGuideManager's Instance is used here without a null check.
                        Singleton<NewBieGuideManager>.Instance.OnGuideLogicComplete += OnGuideGroupEnded;
                    }
                    break;
            }
        }

        public void RemoveEvent(Environment_Sensor_Type sensorType)
        {
            // Mirrors AddEvent case by case; removing a handler that was never added leaves a C#
            // event unchanged.
            switch (sensorType)
            {
                case Environment_Sensor_Type.Sensor_CutSceneEnded:
                    {
                        if (DramaAnimManager.Instance != null)
                            DramaAnimManager.Instance.OnCutSceneEnded -= OnCutSceneEnded;
                    }
                    break;
                case Environment_Sensor_Type.Sensor_PlayerStartUseQingGong:
                    {
                        if (Singleton<ObjManager>.Instance.PlayerCha != null)
                            Singleton<ObjManager>.Instance.PlayerCha.OnPlayerBeginQingGong -= OnStartPlayQingGong;
                    }
                    break;
                case Environment_Sensor_Type.Sensor_PlayerUseQingGongEnded:
                    {
                        if (Singleton<ObjManager>.Instance.PlayerCha != null)
                            Singleton<ObjManager>.Instance.PlayerCha.OnPlayerQiongGongEnded -= OnPlayQingGongEnded;
                    }
                    break;
                case Environment_Sensor_Type.Sensor_StartLastQingGong:
                    {
                        if (Singleton<ObjManager>.Instance.PlayerCha != null)
                            Singleton<ObjManager>.Instance.PlayerCha.OnPlayerBeginLastQingGong -= OnPlayLastQingGongStep;
                    }
                    break;
                case Environment_Sensor_Type.Sensor_MainCameraMoveEnded:
                    {
                        if (null != MainCameraControl.Instance())
                            MainCameraControl.Instance().OnMoveCameraEnded -= OnMainCameraMoveEnded;
                    }
                    break;
                case Environment_Sensor_Type.Sensor_StoryDialogEnded:
                    {
                        StoryDialogLogic.StoryDialogClosed -= OnStoryDialogLogicEnded;
                    }
                    break;
                case Environment_Sensor_Type.Sensor_GuideGroupEnded:
                    {
                        Singleton<NewBieGuideManager>.Instance.OnGuideLogicComplete -= OnGuideGroupEnded;
                    }
                    break;
            }
        }

        public void OnCutSceneEnded()
        {
            // Each handler does nothing while NewbieLogic.instance is null, so events raised at
            // that time are lost.
            if(null != NewbieLogic.instance)
                NewbieLogic.instance.OnEvent(Environment_Sensor_Type.Sensor_CutSceneEnded);
        }

        public void OnStartPlayQingGong()
        {
            if(null != NewbieLogic.instance)
                NewbieLogic.instance.OnEvent(Environment_Sensor_Type.Sensor_PlayerStartUseQingGong);
        }

        public void OnPlayLastQingGongStep()
        {
            if (null != NewbieLogic.instance)
                NewbieLogic.instance.OnEvent(Environment_Sensor_Type.Sensor_StartLastQingGong);
        }

        public void OnPlayQingGongEnded()
        {
            if(null != NewbieLogic.instance)
                NewbieLogic.instance.OnEvent(Environment_Sensor_Type.Sensor_PlayerUseQingGongEnded);
        }
        public void OnMainCameraMoveEnded()
        {
            if(null != NewbieLogic.instance)
                NewbieLogic.instance.OnEvent(Environment_Sensor_Type.Sensor_MainCameraMoveEnded);
        }
        public void OnStoryDialogLogicEnded()
        {
            if (null != NewbieLogic.instance)
                NewbieLogic.instance.OnEvent(Environment_Sensor_Type.Sensor_StoryDialogEnded);
        }

        public void OnGuideGroupEnded()
        {
            if (null != NewbieLogic.instance)
                NewbieLogic.instance.OnEvent(Environment_Sensor_Type.Sensor_GuideGroupEnded);
        }
    }
}
