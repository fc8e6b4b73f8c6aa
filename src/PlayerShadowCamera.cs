/*
 * Loads a replacement shader at Start and, before each render, makes this object's camera draw
 * with it using the ShadowType tag.
 */
using UnityEngine;

public class PlayerShadowCamera : MonoBehaviour {
    public Shader repShader = null;

    void Start()
    {
        repShader = Resources.Load("Shaders/PlayerShadowRep") as Shader;
    }

    void OnPreRender()
    {
        Camera cam = gameObject.GetComponent<Camera>();
        if (cam && repShader)
        {
            cam.SetReplacementShader(repShader, "ShadowType");
        }
    }
}
