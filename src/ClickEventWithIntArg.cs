/*
 * On click, sends FunctionHandlerName with intArg to ClickTargetHandler; nothing happens when no
 * target is set.
 */
using UnityEngine;


public class ClickEventWithIntArg : MonoBehaviour
{
    public GameObject ClickTargetHandler;
    public string FunctionHandlerName = string.Empty;
    public int intArg = -1;

    public void OnClick( )
    {
        if( ClickTargetHandler != null )
        {
            ClickTargetHandler.SendMessage( FunctionHandlerName, intArg );
        }
    }
}
