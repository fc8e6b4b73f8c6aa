/*
 * Keeps this object aimed along the scene's main light and places it Distance units back along
 * that direction from a model's Bip001 bone. When no such bone exists, it uses the model itself.
 * The bone is searched for each frame until found.
 */
using UnityEngine;

public class PlayerShadowProjector : MonoBehaviour {

    public GameObject ModelObject;
    public GameObject TargetObject = null;
    public float Distance = 3.0f;

	// Use this for initialization
	void Start () {
        bool bIsFound = false;
        GameObject mainLight = GameObject.Find("mainlight");
        if (mainLight != null)
        {
            Light light = mainLight.GetComponent<Light>();
            if (light != null)
            {
                gameObject.transform.rotation = light.transform.rotation;
                bIsFound = true;
            }
        }

        if (!bIsFound)
        {
            // Fallback when no light named mainlight is found: a rotation of about 90 degrees
            // around x, which points forward straight down.
            gameObject.transform.rotation = new Quaternion(0.7f, 0, 0, 0.7f);
        }
	}

	// Update is called once per frame
	void Update () {
        if (ModelObject)
        {
            // Example: with Distance 3 and a light pointing straight down, the object sits 3 units
            // above the target.
            Vector3 vLightDir = gameObject.transform.rotation * Vector3.forward;
            vLightDir.Normalize();

            if (TargetObject == null)
            {
                TargetObject = findTargetObject(ModelObject, "Bip001");
            }
            if (TargetObject)
            {
                gameObject.transform.position = TargetObject.transform.position - vLightDir * Distance;
            }
            else
            {
                gameObject.transform.position = ModelObject.transform.position - vLightDir * Distance;
            }
        }
	}

    /// <summary>
    /// Depth-first search that checks direct children first, then recurses into each child in
    /// order, returning the first match or null.
    /// </summary>
    GameObject findTargetObject(GameObject curObj, string name)
    {
        Transform trans = curObj.transform.FindChild(name);
        if (trans != null)
        {
            return trans.gameObject;
        }
        for(int i = 0; i < curObj.transform.childCount; i++)
        {
            Transform target = curObj.transform.GetChild(i);
            GameObject t = findTargetObject(target.gameObject, name);
            if (t != null)
            {
                return t;
            }
        }
        return null;
    }
}
