/*
 * Shows a name board UI during a cutscene. Initialize resolves the UI prefab from the
 * UIDataSetting table, and Trigger opens it. Once it is open, the callback sends the name string
 * and positions to Lua and restarts the board's typewriter effect. End only hides the board
 * through Lua, while Stop also closes the UI and applies HideLayer to a fixed set of UI types.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItemAttribute("EngineCustom", "Show NameBoardEvent", CutsceneItemGenre.GlobalItem)]
    public class ShowNameBoardEvent : CinemaGlobalAction
    {
        public int UIDataId = 33;
        public int NameStringID = 1;

        /// <summary>
        /// Positions handed to CutSceneNameLogic.SetPos for the name text and its background.
        /// </summary>
        public Vector3 posName = new Vector3(-387, 98, 0);
        public Vector3 posBg = new Vector3(-380, 67, 0);
        public int charsPersecond = 1;
        public float fadeInTime = 1.0f;

        /// <summary>
        /// Filled only by Initialize, so Trigger depends on Initialize having run with a UIDataId
        /// other than -1.
        /// </summary>
        private UIPathData uiPathData = null;
        /// <summary>
        /// True only between a successful open and the next End or Stop, so the Lua hide call runs
        /// once.
        /// </summary>
        private bool triggered = false;

        public override void Trigger()
        {
            UIManager.ShowUI(uiPathData, FinishOpenUI);
        }

        public override void Stop()
        {
            base.Stop();

            if (uiPathData != null)
            {
                if (triggered)
                {
                    LuaManager.GetInstance().BetterCallFunction("CutSceneNameLogic.SetUIActive", false);
                    triggered = false;
                }

                UIManager.CloseUI(uiPathData);
                UIManager.Instance().HandleLayerFunction(LayerFunctionType.HideLayer, new UIPathData.UIType[] {
                    UIPathData.UIType.TYPE_BASE,
                    UIPathData.UIType.TYPE_TIP,
                    UIPathData.UIType.TYPE_POP,
                    UIPathData.UIType.TYPE_NGUI,
                    UIPathData.UIType.TYPE_MENUPOP,
                    UIPathData.UIType.TYPE_MESSAGE
                });
            }
        }

        public override void End()
        {
            if (uiPathData != null && triggered)
            {
                LuaManager.GetInstance().BetterCallFunction("CutSceneNameLogic.SetUIActive", false);
                triggered = false;
            }
        }

        public override void Initialize()
        {
            base.Initialize();

            if (UIDataId != -1)
            {
                GCGame.Table.Tab_UIDataSetting uiTable = GCGame.Table.TableManager.GetUIDataSettingByID(UIDataId);
                uiPathData = UtilsForLua.GetUIPathData(uiTable.PrefabName);
            }

            triggered = false;
        }

        private void FinishOpenUI(bool bSuccess, object param)
        {
            if (!bSuccess)
                return;

            triggered = true;

            string name = GCGame.Table.StrDictionary.GetClientDictionaryString(NameStringID);

            LuaManager.GetInstance().CallFunction("CutSceneNameLogic.SetName", name);
            LuaManager.GetInstance().CallFunction("CutSceneNameLogic.SetPos", posName, posBg);

            var uiGameObject = UIManager.Instance().GetUIGameObject(uiPathData);
            // The typewriter setup is skipped if the UI object or its TypewriterEffect cannot be
            // found; the name and positions have already been sent by then.
            if (uiGameObject == null)
                return;
            TypewriterEffect effect = uiGameObject.GetComponentInChildren<TypewriterEffect>();
            if (effect == null)
                return;

            effect.charsPerSecond = charsPersecond;
            effect.keepFullDimensions = true;
            effect.fadeInTime = fadeInTime;
            effect.ResetToBeginning();
        }
    }
}
