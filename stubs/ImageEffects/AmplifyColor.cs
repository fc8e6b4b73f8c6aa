// Stand-in for the Amplify Color asset (AmplifyColorBase, AmplifyColorVolumeBase): the effect keeps its settings and the volumes it is inside; the colour grading itself is not rendered.
using System.Collections.Generic;
using UnityEngine;

public class AmplifyColorBase : MonoBehaviour
{
    public bool UseVolumes = false;
    public LayerMask VolumeCollisionMask = ~0;

    private readonly List<AmplifyColorVolumeBase> m_EnteredVolumes = new List<AmplifyColorVolumeBase>();

    public void EnterVolume(AmplifyColorVolumeBase volume)
    {
        if (!m_EnteredVolumes.Contains(volume))
        {
            m_EnteredVolumes.Insert(0, volume);
        }
    }

    public void ExitVolume(AmplifyColorVolumeBase volume)
    {
        m_EnteredVolumes.Remove(volume);
    }
}

public class AmplifyColorVolumeBase : MonoBehaviour
{
}
