/*
 * Shows or hides four designer-assigned lists of scene objects to match a rendering quality level.
 * It registers with EngineEffectsInterface on Awake and unregisters on OnDestroy, and
 * ExecuteInEditMode makes this happen in the editor too. SetQualityLevel is the call that applies
 * a level to the lists.
 */
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
public class SceneObjQualityHandler : MonoBehaviour, EngineEffect
{
    public List<GameObject> HideObj_VeryLow = new List<GameObject>();
    public List<GameObject> HideObj_Low = new List<GameObject>();
    public List<GameObject> HideObj_Medium = new List<GameObject>();
    public List<GameObject> HideObj_High = new List<GameObject>();

    public QualityLevel currentLevel = QualityLevel.High;
    // Use this for initialization
    public void Awake()
    {
        EngineEffectsInterface.RegisiterEngineEffect(this);
    }

    public void OnDestroy()
    {
        EngineEffectsInterface.UnRegisiterEngineEffect(this);
    }

    /// <summary>
    /// High shows all four lists, Medium hides only HideObj_High, Low hides High and Medium, and
    /// VeryLow hides all four. A level with no case here changes nothing.
    /// </summary>
    public void SetQualityLevel(QualityLevel level)
    {
        switch (level)
        {
            case QualityLevel.High:
                ChangeObjState(HideObj_High, true);
                ChangeObjState(HideObj_Medium, true);
                ChangeObjState(HideObj_Low, true);
                ChangeObjState(HideObj_VeryLow, true);
                break;
            case QualityLevel.Low:
                ChangeObjState(HideObj_High, false);
                ChangeObjState(HideObj_Medium, false);
                ChangeObjState(HideObj_Low, true);
                ChangeObjState(HideObj_VeryLow, true);
                break;
            case QualityLevel.Medium:
                ChangeObjState(HideObj_High, false);
                ChangeObjState(HideObj_Medium, true);
                ChangeObjState(HideObj_Low, true);
                ChangeObjState(HideObj_VeryLow, true);
                break;
            case QualityLevel.VeryLow:
                ChangeObjState(HideObj_High, false);
                ChangeObjState(HideObj_Medium, false);
                ChangeObjState(HideObj_Low, false);
                ChangeObjState(HideObj_VeryLow, false);
                break;
        }      
    }

    private void ChangeObjState(List<GameObject> allList, bool bState)
    {
        for (int i = 0; i < allList.Count; i++)
        {
            // Null entries are skipped, including destroyed objects, which Unity compares as null.
            if (allList[i] != null)
            {
                allList[i].SetActive(bState);
            }
        }
    }
}
