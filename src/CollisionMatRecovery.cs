/*
 * Runs a timed collision effect on a renderer's materials, then undoes it. Awake instances the
 * materials and finds the effect length, SetStartTime stamps hit times, and Update removes the
 * component once that length has passed since the last stamp, so OnDestroy can put the shared
 * materials back.
 */
using UnityEngine;

public class CollisionMatRecovery : MonoBehaviour
{
	float RecoverTime =-1;
	float startTime;
	bool m_bFirstTimeSet = true;
	Material[] m_SharedMats;
	Material[] m_Mats;

	bool m_bAlreadyMatInstance = false;
	/// <summary>
	/// The first call writes only CollidTime1. Later calls move the old value into CollidTime2, so
	/// hits at 3 and then 5 leave CollidTime1 at 5 and CollidTime2 at 3.
	/// </summary>
	public void SetStartTime(float time1)
	{
		startTime = time1;
		if ( m_bFirstTimeSet )
		{
			for( int i = 0 ; i < m_Mats.Length ; i++ )
			{
				m_Mats[i].SetFloat(EngineEffectsInterface.ShaderPropertyID_CollidTime1,time1);
			}
			m_bFirstTimeSet = false;
		}
		else
		{
			for( int i = 0 ; i < m_Mats.Length ; i++ )
			{
				float tempTime = m_Mats[i].GetFloat(EngineEffectsInterface.ShaderPropertyID_CollidTime1);
				m_Mats[i].SetFloat(EngineEffectsInterface.ShaderPropertyID_CollidTime1,time1);
				m_Mats[i].SetFloat(EngineEffectsInterface.ShaderPropertyID_CollidTime2,tempTime);			 
			}
		}

	}

	void Awake()
	{
		m_SharedMats = this.GetComponent<Renderer>().sharedMaterials;
		m_Mats = this.GetComponent<Renderer>().materials;
		m_bAlreadyMatInstance = true;
		// m_bAlreadyMatInstance stays true only when each instanced material is the same object as
		// its shared one, and then OnDestroy has nothing to free.
		for( int i = 0 ; i < m_Mats.Length ; i++ )
		{
			if ( m_Mats[i] != m_SharedMats[i] )
			{
				m_bAlreadyMatInstance = false;
			}
		}
		for( int i = 0 ; i < m_Mats.Length ; i++ )
		{
			if ( m_Mats[i].HasProperty(EngineEffectsInterface.ShaderPropertyID_CollidTime1) )
			{
				m_Mats[i].SetFloat(EngineEffectsInterface.ShaderPropertyID_CollidTime1,startTime);
				Vector4 effectPram = m_Mats[i].GetVector(EngineEffectsInterface.ShaderPropertyID_ColliInfo);
				if ( RecoverTime < (effectPram.w))
				{
					RecoverTime = effectPram.w;
				}			 
			}
		}
	}

	void Update()
	{
		if ((Time.timeSinceLevelLoad - startTime) > RecoverTime)
		{
			Destroy(this);
		}
	}

	void OnDestroy()
	{
		if ( !m_bAlreadyMatInstance )
		{
			for( int i = 0 ; i < m_Mats.Length ; i++ )
			{
				Destroy(m_Mats[i]);
			}
		
			this.GetComponent<Renderer>().sharedMaterials = m_SharedMats;
		}
	}
}
