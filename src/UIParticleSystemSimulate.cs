/*
 * Steps a ParticleSystem by hand with unscaled time, so it keeps animating when Time.timeScale is
 * zero. With bAlwaysPlay it advances every frame. Otherwise Play starts a run of totalTime
 * seconds, after which the system is reset to its starting state.
 */
using UnityEngine;

public class UIParticleSystemSimulate : MonoBehaviour {

	public ParticleSystem m_particleSystem;
	public float currentTime = 0.0f;
	public float totalTime = 0.0f;
	public bool bInPlay = false;
    public bool bAlwaysPlay = false;

	public void Play()
	{
		// A call during a run is ignored rather than restarting it.
		if(bInPlay)
			return;
		bInPlay = true;
		currentTime = 0.0f;
	}
	
	
	public void Update()
	{
        if (bAlwaysPlay)
        {
            m_particleSystem.Simulate(Time.unscaledDeltaTime, true, false);
        }
        else
        {
            if (bInPlay)
            {
                // A totalTime of 0 ends the run on the first Update after Play.
                if (currentTime >= totalTime)
                {
                    bInPlay = false;
                    currentTime = 0.0f;
                    // Simulating 0 seconds with restart true puts the system back at its starting
                    // state.
                    m_particleSystem.Simulate(0.0f, true, true);
                }
                else
                {
                    m_particleSystem.Simulate(Time.unscaledDeltaTime, true, false);
                    currentTime = currentTime + Time.unscaledDeltaTime;
                }
            }
        }
	}

}
