using System;
using UnityEngine;

#if UNITY_EDITOR
using UnityEditor;
#endif

public class AutoShadowController : MonoBehaviour
{
	float lastPosY = -1000f;

	public void Start(){
		GameObject mainlightObject = GameObject.Find ("mainlight");
		if (mainlightObject != null) {
			Vector3 lightdir = mainlightObject.transform.forward;
			Renderer tRender = gameObject.GetComponent<Renderer>();
			if ( tRender!= null )
			{
				for (int i = 0; i < (tRender.materials).Length; i++)
				{
					if (tRender.materials[i].name.Contains("FakeShadow"))
					{
						Vector4 lightinfo=tRender.materials[i].GetVector("_lightinfo");
						lightinfo.x=lightdir.x;
						lightinfo.y=lightdir.y;
						lightinfo.z=lightdir.z;
						lightinfo.w=gameObject.transform.position.y;
						tRender.materials[i].SetVector("_lightinfo", lightinfo);
					}
				}
			}
		
		}
		lastPosY = gameObject.transform.position.y;
	}

	public void Update () {
		if (lastPosY != gameObject.transform.position.y) {
			lastPosY = gameObject.transform.position.y;
			Renderer tRender = GetComponent<Renderer> ();
			if (tRender != null) {
				for (int i = 0; i < (tRender.materials).Length; i++) {
					if (tRender.materials[i].name.Contains ("FakeShadow")) {
						Vector4 lightinfo = tRender.materials [i].GetVector ("_lightinfo");
						lightinfo.w = gameObject.transform.position.y;
						tRender.materials [i].SetVector ("_lightinfo", lightinfo);
					}
				}
			}


		}

	}
}
