/*
 * Holds inspector-assigned labels and sprites for one forge attribute row and has no behavior of
 * its own.
 */
using UnityEngine;

public class ForgeItemAtbData : MonoBehaviour
{
    public UILabel lb_AtbName;
    public UILabel lb_AtbCurValue;
    public UISprite sp_Arrow;
    public UISprite sp_Arrow1;

    public UILabel lb_AtbBaseValueNext;
    public UILabel lb_AtbAddValueNext;
    public UISprite sp_Up;
}
