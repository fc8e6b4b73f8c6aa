/*
 * Shows a line of subtitle text during a cutscene. Trigger opens the cutscene subtitle UI. The
 * open callback writes the string-table text into the TypewriterEffect's label at TitlePos and
 * restarts the typewriter with the configured speed and fade. End closes the UI and applies
 * HideLayer to six UI types every time, while Stop does the same only if the UI was opened
 * successfully.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItemAttribute("EngineCustom", "Show Subtitle Event", CutsceneItemGenre.GlobalItem)]
    public class ShowSubtitleEvent : CinemaGlobalAction
    {
        /// <summary>
        /// String-table ID of the subtitle text, looked up when the UI finishes opening.
        /// </summary>
        public int NameStringID = 106;
        public Vector3 TitlePos = new Vector3(0, -240, 0);
        public int charsPersecond = 10;
        public float fadeInTime = 0.5f;

        /// <summary>
        /// Set only by a successful open; it keeps Stop from closing a UI this event never showed.
        /// </summary>
        private bool triggered;
        private TypewriterEffect typeWriterEffect;

        public override void Trigger()
        {
            UIManager.ShowUI(UIInfo.CutSceneSubtitle, FinishOpenUI);
        }

        public override void Stop()
        {
            base.Stop();

            if (triggered)
            {
                UIManager.CloseUI(UIInfo.CutSceneSubtitle);
                UIManager.Instance().HandleLayerFunction(LayerFunctionType.HideLayer, new UIPathData.UIType[] {
                    UIPathData.UIType.TYPE_BASE,
                    UIPathData.UIType.TYPE_TIP,
                    UIPathData.UIType.TYPE_POP,
                    UIPathData.UIType.TYPE_NGUI,
                    UIPathData.UIType.TYPE_MENUPOP,
                    UIPathData.UIType.TYPE_MESSAGE
                });

                triggered = false;
            }
        }

        public override void End()
        {
            UIManager.CloseUI(UIInfo.CutSceneSubtitle);
            UIManager.Instance().HandleLayerFunction(LayerFunctionType.HideLayer, new UIPathData.UIType[] {
                    UIPathData.UIType.TYPE_BASE,
                    UIPathData.UIType.TYPE_TIP,
                    UIPathData.UIType.TYPE_POP,
                    UIPathData.UIType.TYPE_NGUI,
                    UIPathData.UIType.TYPE_MENUPOP,
                    UIPathData.UIType.TYPE_MESSAGE
                });

            triggered = false;
        }

        public override void Initialize()
        {
            base.Initialize();
            triggered = false;
        }

        private void FinishOpenUI(bool bSuccess, object param)
        {
            if (!bSuccess)
                return;

            triggered = true;

            string name = GCGame.Table.StrDictionary.GetClientDictionaryString(NameStringID);

            var uiGameObject = UIManager.Instance().GetUIGameObject(UIInfo.CutSceneSubtitle);
            if (uiGameObject == null)
                return;

            typeWriterEffect = uiGameObject.GetComponentInChildren<TypewriterEffect>();
            if (typeWriterEffect == null)
                return;

            // The label must sit on the same GameObject as the TypewriterEffect; without it,
            // neither the text nor the position is set.
            var label = typeWriterEffect.GetComponent<UILabel>();
            if (label == null)
                return;

            label.transform.localPosition = TitlePos;
            label.text = name;

            typeWriterEffect.charsPerSecond = charsPersecond;
            typeWriterEffect.keepFullDimensions = true;
            typeWriterEffect.fadeInTime = fadeInTime;
            // Restarts the effect so the new text is revealed again from its start.
            typeWriterEffect.ResetToBeginning();
        }
    }
}
