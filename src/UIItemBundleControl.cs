/*
 * Component that shows an item UI from its UIPathData and closes it again when destroyed.
 * SetUIPathDataInfo stores any non-null data but shows it only when BundleManager resolves a
 * bundle name. OnDestroy passes whatever m_Data holds to CloseItemUI.
 */
using UnityEngine;

public class UIItemBundleControl : MonoBehaviour
{

    private UIPathData m_Data;

    public void SetUIPathDataInfo(UIPathData Data)
    {
        if (null != Data)
        {
            m_Data = Data;
            string assetName = BundleManager.GetBundleNameByUIPathData(Data);
            if (null != assetName)
            {
                UIManager.ShowItemUI(m_Data);
            }
            else
            {
            }
        }
		else
		{
		}
    }


    void OnDestroy()
    {
        UIManager.CloseItemUI(m_Data);
    }
}
