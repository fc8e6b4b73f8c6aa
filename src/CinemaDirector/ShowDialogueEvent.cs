/*
 * Plays a sequence of NPC dialogue lines during a cutscene. Trigger opens the cutscene dialog UI
 * the first time and shows the first entry from the open callback; later Triggers just ask Lua to
 * show the dialog again. UpdateTime steps through dialogParams by each entry's duration. End hides
 * the dialog through Lua, while Stop closes the UI.
 */
using UnityEngine;
using System;

namespace CinemaDirector
{
    /// <summary>
    /// One dialogue line: the npcID and name passed to Lua, the string-table ID of its text, and
    /// how many seconds it stays before the next entry.
    /// </summary>
    [Serializable]
    public struct DialogParam
    {
        public int npcID;
        public int contentID;
        public string name;
        public float duration;

        public DialogParam(int nID, int content, string n, float d)
        {
            npcID = nID;
            contentID = content;
            name = n;
            duration = d;
        }
    }

    [CutsceneItemAttribute("EngineCustom", "Show Dialogue", CutsceneItemGenre.GlobalItem)]
    public class ShowDialogueEvent : CinemaGlobalAction
    {
        /// <summary>
        /// Static, so shared by every instance: once any instance has opened the UI, the others
        /// take the Lua path in Trigger until Initialize clears it.
        /// </summary>
        private static bool triggered = false;
        private float currentTime = 0;

        private int currentParam = 0;
        public DialogParam[] dialogParams;

        public override void Initialize()
        {
            triggered = false;
        }

        public override void Trigger()
        {
            currentTime = 0;
            currentParam = 0;

            if (!triggered)
            {
                UIManager.ShowUI(UIInfo.CutSceneDialog, OnShowDialog);
            }
            else
            {
                LuaManager.GetInstance().CallFunction("CutSceneDialogLogic.ShowDialog");
                if (dialogParams.Length > 0)
                {
                    ShowDialog(dialogParams[currentParam]);
                }
            }
        }

        public override void End()
        {
            if (triggered)
            {
                LuaManager.GetInstance().CallFunction("CutSceneDialogLogic.HideDialog");
            }
        }

        public override void Stop()
        {
            if (triggered)
            {
                UIManager.CloseUI(UIInfo.CutSceneDialog);
            }
        }

        private void OnShowDialog(bool success, object param)
        {
            // Set even when opening fails, so End and Stop still try to hide or close the UI.
            triggered = true;

            if (!success)
            {
                return;
            }

            if (FakeModelObj.GetFakeModelCamera() != null)
            {
                FakeModelObj.GetFakeModelCamera().gameObject.SetActive(true);
            }

            if (dialogParams.Length > 0)
            {
                ShowDialog(dialogParams[currentParam]);
            }
        }

        public override void UpdateTime(float time, float deltaTime)
        {
            // The last entry is never advanced past; it stays up until End or Stop.
            if (!triggered || currentParam >= dialogParams.Length - 1)
            {
                return;
            }

            currentTime += deltaTime;
            // currentTime restarts at zero, so with durations 2, 3, 1 the second entry appears
            // after 2 seconds and the third after 5, and any overshoot within a frame is dropped.
            if (currentTime >= dialogParams[currentParam].duration)
            {
                currentParam++;
                ShowDialog(dialogParams[currentParam]);
                currentTime = 0;
            }
        }

        private void ShowDialog(DialogParam param)
        {
            var str = GCGame.Table.StrDictionary.GetClientDictionaryString(param.contentID);
            LuaManager.GetInstance().CallFunction("CutSceneDialogLogic.NpcDialogUI", param.npcID, str, param.name);
        }
    }
}
