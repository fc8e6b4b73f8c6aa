/*
 * Pushes a custom light direction, plus the colour, direction and intensity of a source light,
 * into the shared materials of scene renderers whose shader name contains one of the listed
 * filters. EnableEditMode toggles the per-frame update, takes a snapshot of the scene's renderers
 * and picks the source light: bakeLight if set, otherwise the Light on the object named
 * "mainlight". While edit mode is on, Update rewrites those materials every frame.
 * AlignWithMainLight reads mainLight, so it depends on an earlier EnableEditMode having found a
 * light.
 */
using UnityEngine;

[ExecuteInEditMode]
public class ETA_DirectionalLight : MonoBehaviour
{
    /// <summary>
    /// Only EnableEditMode changes this flag; EditMode exposes it read-only.
    /// </summary>
    private bool editMode = false;
    public bool EditMode
    {
        get
        {
            return editMode;
        }
    }

    public bool useSelectLightIntensity = true;
    public float lightIntensity = 1.0f;
    public Light bakeLight;
    private Light mainLight;
    /// <summary>
    /// Snapshot taken in EnableEditMode or AlignWithMainLight; renderers created afterwards are not
    /// updated, and destroyed entries are skipped in UpdateLightDir.
    /// </summary>
    private Renderer[] renderers;
    /// <summary>
    /// Filters match by substring, so "T4M 4 Custom 2 Bump" also matches a shader named "T4M 4
    /// Custom 2 Bump VF".
    /// </summary>
    public string[] customShaderNames = new string[]
    {
        "T4MShaders/ShaderModel2/Diffuse/T4M 4 Custom 2 Bump",
        "Custom/Custom Bump Specular VF",
        "Water/ReflectionWaterX"
    };

	// Use this for initialization
	void Start ()
    {
        // ExecuteInEditMode makes Start run in the editor too, so registration is limited to play
        // mode.
        if(Application.isPlaying)
        {
            EngineEffectsInterface.RegisterETADirectionalLight(this);
        }
	}

    void OnDrawGizmos()
    {
        Vector3 origin = transform.position;
        Vector3 dir = transform.forward;
        // The ray starts 0.5 units ahead and is 1.5 long, so it ends 2 units along forward, where
        // the arrowhead is drawn.
        Gizmos.DrawRay(origin + dir * 0.5f, dir * 1.5f);

        //Logical direction control gizmos
        float length = 0.25f;
        float angle = 30.0f;
        // A yaw of 180 ± 30 degrees in the light's frame turns forward into two barbs pointing
        // back 30 degrees to either side, forming the arrowhead.
        Vector3 gizmosRight = (Quaternion.LookRotation(dir) * (Quaternion.Euler(0.0f, 180.0f + angle, 0.0f)) * new Vector3(0.0f, 0.0f, 1.0f));
        Vector3 gizmosLeft = (Quaternion.LookRotation(dir) * (Quaternion.Euler(0.0f, 180.0f - angle, 0.0f)) * new Vector3(0.0f, 0.0f, 1.0f));

        Gizmos.DrawRay(origin + dir * 2.0f, gizmosRight * length);
        Gizmos.DrawRay(origin + dir * 2.0f, gizmosLeft * length);

        //We need to put this file into the "Gizmos" path.
        Gizmos.DrawIcon(origin, "TAIcon_Sun.png", true);
    }

    public void EnableEditMode()
    {
        // Calling twice turns edit mode off again, but renderers and the light are re-fetched on
        // every call.
        editMode = !editMode;
        renderers = (Renderer[])FindObjectsOfType(typeof(Renderer));

        //We always use bakeLight if it's not null.
        if (bakeLight == null)
        {
            GameObject obj = GameObject.Find("mainlight");
            // With no such object, mainLight keeps its previous value (null on the first call)
            // while edit mode stays toggled, so only _CustomLightDir gets written.
            if (obj == null)
            {
                return;
            }
            mainLight = obj.GetComponent<Light>();
        }
        else
        {
            mainLight = bakeLight;
        }
    }

    public void AlignWithMainLight()
    {
        renderers = (Renderer[])FindObjectsOfType(typeof(Renderer));
        transform.forward = mainLight.transform.forward;
    }

    private void Update()
    {
        if(editMode)
        {
            this.UpdateLightDir();
        }
    }

    private bool ContainShaderName(string shaderName)
    {
        bool contain = false;
        for (int i = 0; i < customShaderNames.Length; i++)
        {
            string filter = customShaderNames[i];
            if(filter == null)
            {
                continue;
            }
            // Any single match makes the result true; null filters are skipped and an empty array
            // yields false.
            contain |= shaderName.Contains(filter);
        }

        return contain;
    }

    private void UpdateLightDir()
    {
        foreach(Renderer r in renderers)
        {
            if (r == null)
            {
                continue;
            }

            Material[] mats = r.sharedMaterials;
            foreach( Material mat in mats)
            {
                if (mat == null || mat.shader == null)
                {
                    continue;
                }

                if (ContainShaderName(mat.shader.name))
                {
                    // Negating forward gives the direction toward the light.
                    mat.SetVector("_CustomLightDir", -transform.forward);
                    if (mainLight)
                    {
                        mat.SetColor("_CustomLightColor", mainLight.color);
                        mat.SetVector("_RealLightDir", -mainLight.transform.forward);
                        // Intensity is written only when the material defines it, using the
                        // light's intensity or the lightIntensity field depending on
                        // useSelectLightIntensity.
                        if (mat.HasProperty("_LightIntensity"))
                        {
                            if (useSelectLightIntensity)
                            {
                                mat.SetFloat("_LightIntensity", mainLight.intensity);
                            }
                            else
                            {
                                mat.SetFloat("_LightIntensity", lightIntensity);
                            }
                        }
                    }
                }
            }
        }
    }
}
