/*
 * Declares vegetation collision settings, an update interval and a distance, but no methods.
 */
using UnityEngine;
using System.Collections.Generic;

public class VegeCollisionTrigger : MonoBehaviour
{
  private List<Transform> m_VegeList;
  public float UpdateRate = 0.3f;
  public float CollidDistance = 1;
  float m_fLastUpdateTime = -100;
}
