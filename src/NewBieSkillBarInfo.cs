/*
 * Holds the state of one newbie skill-bar button. CleanUp clears references, uses -1 for no skill
 * or group, and sets the effect ids to 0; because this is a struct, calling it on a copy leaves
 * the original untouched.
 */
using UnityEngine;

public struct NewBieSkillBarInfo
{
    public GameObject buttonInfo;
    public UISprite CDPicInfo;
    public UISprite cannotUsePic;
    public int SkillIndex;
    public bool IsPress;
    public int iSkillGroupID;
    public int effectID;
    public uint effectGlobalID;

    public void CleanUp()
    {
        buttonInfo = null;
        CDPicInfo = null;
        cannotUsePic = null;
        SkillIndex = -1;
        IsPress = false;
        iSkillGroupID = -1;

        effectID = 0;
        effectGlobalID = 0;
    }
}
