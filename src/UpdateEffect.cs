/*
 * Contract for effects exposing a single UpdateLogic step.
 */
using UnityEngine;

public interface UpdateEffect
{
    void UpdateLogic();
}
