/*
 * Exposes a public, serialized array of textures on a scene object.
 */
using UnityEngine;

public class SceneResource : MonoBehaviour 
{
    public Texture[] Textures;
}
