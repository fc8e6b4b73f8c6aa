/*
 * A component that registers itself as the static Instance on Awake, so SceneEffectNode can be
 * toggled; the latest instance to awaken replaces any earlier one.
 */
using UnityEngine;

public class SceneEffectConfig : MonoBehaviour {
    public GameObject SceneEffectNode;
    public static SceneEffectConfig Instance;
    public SceneEffectConfig() {
    }

    public void Awake()
    {
        SceneEffectConfig.Instance = this;
    }

    public void SetSceneEffectActive(bool active){
        if (SceneEffectNode != null) {
            SceneEffectNode.SetActive (active);
        }
	}
}
