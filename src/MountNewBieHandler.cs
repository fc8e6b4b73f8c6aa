/*
 * Guide-handler callbacks that return true for everything. The step-advance callback blocks
 * internal step 1 until the player frame exists with its head visible, and otherwise has the
 * manager try again from the following step.
 */
using UnityEngine;

public class MountNewBieHandler : INewBieGuideHandler
{
    #region INewBieGuideHandler member
    
    public enum InternalStep
    {
        PlayerFrameCheck = 1,
    }

    public bool WillBeginGuid(GuideGroupInfo info)
    {
        return true;
    }
    
    public bool CheckGuidStepHasComplete(int index)
    {
        return true;
    }

    public bool HandleGoToNextGuidStep(int currentGuideStep, int index, out bool triggerGoOn)
    {
        bool ret = true;
        triggerGoOn = false;

		// Only PlayerFrameCheck is inspected and other indices continue. Example: step 3 with the
		// head hidden leads to a retry from step 4.
		if ( index == (int)InternalStep.PlayerFrameCheck )
		{
			if (PlayerFrameLogic.Instance() != null && !PlayerFrameLogic.Instance().IsHidePlayerHead)
			{
				triggerGoOn = true;
			}
			else
			{
				triggerGoOn = false;
				Singleton<NewBieGuideManager>.Instance.CheckIsOkAndStartGuide(currentGuideStep+1);
			}
			ret = true;
		}
		else
		{
			triggerGoOn = true;
		}
		return ret;
    }

    public bool HandleEventTrigger(int index)
    {
        return true;
    }

    public bool EndGuide()
    {
        return true;
    }

    #endregion
}
