/*
 * Forwards an integer animation event, tagged with ModuleName, to LuaManager as "AnimationEvent"
 * when a manager instance exists.
 */
using UnityEngine;
namespace LuaFramework
{
    public class AnimationEventModule : MonoBehaviour
    {
        public string ModuleName;


        public void SendAnimationEvent(int type)
        {
            if( LuaManager.GetInstance() != null )
                LuaManager.GetInstance().SendEvent("AnimationEvent", ModuleName, type);
            
        }
    }
}
