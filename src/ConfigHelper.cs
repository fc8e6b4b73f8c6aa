/*
 * Draws a red debug overlay on every GUI pass: the engine quality level, the static graphicLevel,
 * and a scroll view with one label per default effect-quality entry listing its conf values.
 */
using UnityEngine;

public class ConfigHelper : MonoBehaviour
{
	void OnGUI()
	{
        Color old = GUI.color;
        GUI.color = Color.red;

        GUILayout.Label("Quality Level : "+EngineEffectsInterface.GetQualityLevel().ToString(), GUILayout.Height(40f));

        GUILayout.Label("Graphic Level : " + graphicLevel, GUILayout.Height(40f));

        scrollPos = GUILayout.BeginScrollView(scrollPos);

        for (int i = 0; i < EngineEffectsInterface.mEffectQualityDefaultConfArray.Length; i++)
        {
            EngineEffectsInterface.SingleEffectQualityDefaultConf item = EngineEffectsInterface.mEffectQualityDefaultConfArray[i];
            // The array index is cast to the enum, so entry i is labelled with the
            // SingleEffectQualityConf member whose value is i.
            SingleEffectQualityConf mode = (SingleEffectQualityConf)i;

            string s = mode + " : ";
            for (int j = 0; j < item.conf.Length; j++)
            {
                s += item.conf[j] + " ";
            }

            GUILayout.Label(s, GUILayout.Height(40f));
        }

        GUILayout.EndScrollView();

        GUI.color = old;
	}
    public static int graphicLevel = -1;

    Vector2 scrollPos = Vector2.zero;
}
