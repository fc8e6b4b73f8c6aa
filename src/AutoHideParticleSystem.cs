/*
 * Keeps a particle system running only while its renderer is on screen. Awake stops it, or
 * disables this component if no ParticleSystem is attached. Becoming visible plays it, and
 * becoming invisible stops emission and clears live particles.
 */
using UnityEngine;

public class AutoHideParticleSystem : MonoBehaviour
{
    private ParticleSystem particleSystem = null;
    private void Awake()
    {
        particleSystem = this.gameObject.GetComponent<ParticleSystem>();
        if (particleSystem == null)
        {
            this.enabled = false;
            return;
        }
        particleSystem.Stop(false);
    }

    public void OnBecameVisible()
    {
        if (particleSystem != null)
        {
            particleSystem.Play(false);
        }
    }

    public void OnBecameInvisible()
    {
        if (particleSystem != null)
        {
            particleSystem.Stop(false, ParticleSystemStopBehavior.StopEmittingAndClear);
        }
    }
}
