/*
 * A UILayer tagged TYPE_BASE. That tag makes TryDestroyUI hide, rather than destroy, any window
 * not flagged isBaseDestroyOnClose.
 */
using UnityEngine;

public class BaseLayer : UILayer
{
    public BaseLayer()
    {
        layerType = UIPathData.UIType.TYPE_BASE;
    }
}
