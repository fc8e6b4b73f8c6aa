/*
 * Keeps one shared instance that shows the combo hit count and its damage bonus through the
 * billboard buffer, unless the base UI layer is hidden.
 */
using UnityEngine;
using GCGame.Table;


public class ComboAin : MonoBehaviour
{

    public static ComboAin Instance()
    {
        return m_Instance;
    }

  
    private void Awake()
    {
        m_Instance = this;
    }


    private void OnDestroy()
    {
        m_Instance = null;
    }
    public void SetComboNum(int num)
    {

        if (!UIManager.Instance().IsHideLayer(UIPathData.UIType.TYPE_BASE))
        {

            float add = 0;

            Tab_Combohit hitTab = TableManager.GetCombohitByID(num, 0);
            if (hitTab != null)
            {

                // The bonus is scaled by 100 and truncated when passed on, so 0.15 shows as 15; a
                // count with no table row shows 0.
                add = hitTab.DamageIncreaseCent * 100;
            }
            
            //Show the combo num and the multiply
            GPUBillboardBuffer.Instance.DisplayComboDamage(num, (int)add, Color.white);

        }
    }
    private static ComboAin m_Instance = null;


}
