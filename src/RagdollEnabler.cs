using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Switches a model's bone bodies between animated (kinematic, colliders off) and ragdoll physics.
/// </summary>
public class RagdollEnabler : MonoBehaviour
{
    private readonly List<Rigidbody> m_Bodies = new List<Rigidbody>();
    private readonly List<Collider> m_Colliders = new List<Collider>();

    void Awake()
    {
        ReUseComponent();
    }

    /// <summary>
    /// Collects the bones again (the model may have changed) and puts them back under animation.
    /// </summary>
    public void ReUseComponent()
    {
        GetComponentsInChildren<Rigidbody>(true, m_Bodies);
        GetComponentsInChildren<Collider>(true, m_Colliders);
        DeactiveRagdoll();
    }

    public void ActivateRagdoll()
    {
        SetRagdoll(true);
    }

    public void DeactiveRagdoll()
    {
        SetRagdoll(false);
    }

    private void SetRagdoll(bool active)
    {
        for (int i = 0; i < m_Bodies.Count; i++)
        {
            if (m_Bodies[i] != null)
            {
                m_Bodies[i].isKinematic = !active;
            }
        }
        for (int i = 0; i < m_Colliders.Count; i++)
        {
            if (m_Colliders[i] != null && m_Colliders[i].gameObject != gameObject)
            {
                m_Colliders[i].enabled = active;
            }
        }
    }
}
