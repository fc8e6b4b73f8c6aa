/*
 * Scene component that exposes its inspector-assigned object, material and animation arrays
 * through a static Instance set in Awake.
 */
using UnityEngine;

namespace NewbieLogicScripts
{
    public class SceneObjHolder : MonoBehaviour
    {
        public static SceneObjHolder Instance;
        public GameObject[] AllSceneObj;
        public Material[] AllMaterial;
        public Animation[] AllAnimation;

        public void Awake()
        {
            Instance = this;
        }
    }
}
