/*
 * Holds settings only: a scene-collider clear flag, hull vertex limit and resource group name.
 */
using UnityEngine;

[ExecuteInEditMode()]
[AddComponentMenu("Custom Collider/Concave Collider")]
public class ConcaveCollider : MonoBehaviour
{
	public bool mClearSceneCollider = false;
	public int MaxHullVertices = 64;
	public string mResGroupName = "_collider_ms";
}
