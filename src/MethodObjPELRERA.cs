/*
 * Per-frame object contract: update, query and trigger vanishing, and destruction.
 */
using UnityEngine;

public interface MethodObjPELRERA
{
    void Update();
    bool IsVanish();
    void Vanish();
    void OnDestroy();
}
