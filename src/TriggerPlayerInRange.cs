/*
 * Polls about every 0.2 seconds whether the local player lies strictly within Distance of
 * TriggerPoint, invoking Callback on every such poll while it does, not just on entry.
 */
using UnityEngine;

public class TriggerPlayerInRange : MonoBehaviour
{
    public delegate void CallbackType();

    private ClientCha curPlayer;
    public TriggerPlayerInRange.CallbackType Callback;
    public float Distance = 5f;
    private float _frame_time = 0f;
    public Vector3 TriggerPoint = new Vector3(0, 0, 0);

    public void Set(float distance,CallbackType callback)
    {
        Callback = callback;
        Distance = distance;
    }

    public bool IsPlayerInRange()
    {
        // The player is cached once found; until then each check retries and reports out of range.
        if (curPlayer == null)
        {
            curPlayer = ObjManager.Instance.PlayerCha;
        }
        if (curPlayer == null)
        {
            return false;
        }

        return (Vector3.Distance(curPlayer.transform.position, TriggerPoint) < Distance);
    }

    void Update()
    {
        
        _frame_time += Time.deltaTime; 
        if (_frame_time > 0.2f)
        {
            // Resetting to zero drops any time left over past 0.2 seconds.
            _frame_time = 0;
            
            if (IsPlayerInRange())
            {
                if(Callback!=null)
                    Callback();
            }
        }      
    }
}
