/*
 * Message layer whose CloseAllUI closes every message window except a few kept by name. A
 * MessageBox is also kept while a common-type message box is active.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MessageLayer : UILayer
{
    public MessageLayer()
    {
        layerType = UIPathData.UIType.TYPE_MESSAGE;
    }

    public override void CloseAllUI()
    {
        List<string> delUIList = new List<string>();
        foreach (KeyValuePair<string, GameObject> iter in addedUIs)
        {
            // Contains matches substrings, so any window whose name includes one of these
            // fragments also stays open.
            if (iter.Key.Contains("CentreNotice"))
                continue;

            if (iter.Key.Contains("PlayerFrameNotice"))
                continue;

            if (iter.Key.Contains("ServerReconnectsLabel"))
                continue;

            if (iter.Key.Contains("DJRollNotice"))
                continue;

            if (iter.Key.Contains("FastUseItemUI"))
                continue;
            
			// A MessageBox entry is kept only while the MessageBoxLogic instance exists, is active
			// in the hierarchy and has EPassword equal to MessageBoxType.Common. Otherwise it is
			// closed like any other.
			if (iter.Key.Contains("MessageBox") &&
				UIControllerBase<MessageBoxLogic>.Instance() != null &&
				UIControllerBase<MessageBoxLogic>.Instance().gameObject.activeInHierarchy &&
				UIControllerBase<MessageBoxLogic>.Instance().EPassword == MessageBoxType.Common)
				
				continue;

            delUIList.Add(iter.Key);
        }

        // Closing happens after the loop because CloseUI can remove entries from addedUIs, which
        // must not change while it is being enumerated.
        for (int i = 0; i < delUIList.Count; i++)
        {
            CloseUI(delUIList[i]);
        }
    }
}
