/*
 * A UILayer tagged TYPE_TIP; UILayer masks it on the message camera rather than the main UI
 * camera.
 */
using UnityEngine;

public class TipLayer : UILayer
{

    public TipLayer()
    {
        layerType = UIPathData.UIType.TYPE_TIP;
    }
}
