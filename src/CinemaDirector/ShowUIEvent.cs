/*
 * Opens a UI prefab for the span of a cutscene action and closes it on End or Stop. The prefab
 * comes from the UIDataSetting table in Initialize. With the default UIDataId of -1 nothing is
 * resolved, and every method returns without touching the UI.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItemAttribute("EngineCustom", "Show UI", CutsceneItemGenre.GlobalItem)]
    public class ShowUIEvent : CinemaGlobalAction
    {
        public int UIDataId = -1;
        private UIPathData uiPathData = null;

        public override void Trigger()
        {
            if (uiPathData == null)
                return;

            // No open callback is passed, so nothing runs after the UI loads.
            UIManager.ShowUI(uiPathData, null);
        }

        public override void Stop()
        {
            base.Stop();

            if (uiPathData == null)
                return;

            UIManager.CloseUI(uiPathData);
        }

        public override void End()
        {
            if (uiPathData == null)
                return;

            UIManager.CloseUI(uiPathData);
        }

        public override void Initialize()
        {
            base.Initialize();

            if (UIDataId != -1)
            {
                GCGame.Table.Tab_UIDataSetting uiTable = GCGame.Table.TableManager.GetUIDataSettingByID(UIDataId);
                uiPathData = UtilsForLua.GetUIPathData(uiTable.PrefabName);
            }
        }
    }
}
