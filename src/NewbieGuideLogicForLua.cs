/*
 * Wraps a registered INewBieGuide so Lua holds this object rather than the handler itself.
 * GetGuideObj forwards to the handler and yields null once the handler has been cleared.
 */
using UnityEngine;
public class NewbieGuideLogicForLua : INewBieGuide
{
    public INewBieGuide handler;
    public int type = -1;
    public NewbieGuideLogicForLua(int type, INewBieGuide handler)
    {
        this.type = type;
        this.handler = handler;
    }

    public GameObject GetGuideObj(int index)
    {
        if (handler == null)
        {
            return null;
        }
        return handler.GetGuideObj(index);
    }

    public void SkipPlayerGuide(object obj)
    {

    }
}
