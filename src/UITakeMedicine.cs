/*
 * Settings panel for the auto-drink HP and MP thresholds. InitUI wires each slider's change and
 * drag-finish callbacks and shows the player's stored thresholds. Moving a slider updates only its
 * label; finishing a drag sends both values to the server in one packet and refreshes the low HP
 * and low MP buttons.
 */
using UnityEngine;

public class UITakeMedicine : TabPanel
{
    public UILabel LabelHP;
    public UISlider UISliderHP;

    public UILabel LabelMP;
    public UISlider UISliderMP;
    public const int HP_Max = 100;
    public const int HP_Min = 1;

    public const int MP_Max = 100;
    public const int MP_Min = 1;

    public void InitUI()
    {
        UISliderHP.onChange.Clear();
        EventDelegate.Add(this.UISliderHP.onChange, new EventDelegate.Callback(OnHPChange));
        UISliderHP.onDragFinished = OnHPAndMPDragFinish;

        LabelHP.text = GetHPSetting().ToString() + "%";
        // The stored percent is divided by 99, the same factor the handlers multiply by, so 80
        // places the slider near 0.81.
        UISliderHP.value = ((float)GetHPSetting()) / (HP_Max - 1);

        UISliderMP.onChange.Clear();
        EventDelegate.Add(this.UISliderMP.onChange, new EventDelegate.Callback(OnMPChange));
        UISliderMP.onDragFinished = OnHPAndMPDragFinish;

        LabelMP.text = GetMPSetting().ToString() + "%";
        UISliderMP.value = ((float)GetMPSetting()) / (MP_Max - 1);
    }

    void Start()
    {
        InitUI();
    }

    public int GetHPSetting()
    {
        // 80 is returned when there is no player character or no client info yet.
        int flag = 80;
        ClientCha playerCha = Singleton<ObjManager>.GetInstance().PlayerCha;
        if (playerCha != null && playerCha.GetClientCI() != null)
        {
            flag = playerCha.GetClientCI().GetFlag((int)eClientCIDestFlag.ECCI_AUTODRINK_HP);
            return flag;
        }
        else
        {
            return flag;
        }
    } 

    public int GetMPSetting()
    {
        int flag = 80;
        ClientCha playerCha = Singleton<ObjManager>.GetInstance().PlayerCha;
        if (playerCha != null && playerCha.GetClientCI() != null)
        {
            flag = playerCha.GetClientCI().GetFlag((int)eClientCIDestFlag.ECCI_AUTODRINK_MP);
        }
        return flag;
    }

    public void OnHPChange()
    {
        // Maps the slider to 1 to 99 percent: 0.5 gives ceil(49.5) = 50, 1 gives 99, and 0 is
        // raised to 1.
        int hpValue = Mathf.CeilToInt(UISliderHP.value*(HP_Max -1));
        hpValue = hpValue == 0 ? 1 : hpValue;
        LabelHP.text = hpValue.ToString() + "%";
    }

    public void OnMPChange()
    {
        int mpValue = Mathf.CeilToInt(UISliderMP.value * (MP_Max-1));
        mpValue = mpValue == 0 ? 1 : mpValue;
        LabelMP.text = mpValue.ToString() + "%";
    }

    public void OnHPAndMPDragFinish()
    {
        int hpValue = Mathf.CeilToInt(UISliderHP.value * (HP_Max - 1));
        hpValue = hpValue == 0 ? 1 : hpValue;

        int mpValue = Mathf.CeilToInt(UISliderMP.value * (MP_Max - 1));
        mpValue = mpValue == 0 ? 1 : mpValue;

        // Both thresholds are sent whichever slider was dragged, so the packet always carries the
        // pair.
        CG_SetAutoDrink proto = (CG_SetAutoDrink)PacketDistributed.CreatePacket(MessageID.PACKET_CG_SETAUTODRINK);
        proto.SetNSetAutoDrinkHP(hpValue);
        proto.SetNSetAutoDrinkMP(mpValue);
        proto.SendPacket(true);
        ClientCha playerCha = Singleton<ObjManager>.GetInstance().PlayerCha;
        if (playerCha != null && playerCha.GetClientCI() != null && FunctionRootLogic.Instance() != null)
        {
            // Compares the new threshold with current values: with hpValue 50 and 400 of 1000 hit
            // points, 0.4 is below 0.5 and the low HP button is shown.
            float orgHPRatio = (float)(hpValue / 100.0f);
            float orgMPRatio = (float)(mpValue / 100.0f);

            float currHPRatio = ((float)playerCha.hitPoint) / playerCha.maxHitPoint;
            float currMPRatio = ((float)playerCha.manaPoint) / playerCha.maxManaPoint;
            FunctionRootLogic.Instance().ShowDynamicButton(FunctionRootLogic.DynamicButton.LACKHPITEM, currHPRatio < orgHPRatio);
            FunctionRootLogic.Instance().ShowDynamicButton(FunctionRootLogic.DynamicButton.LACKMPITEM, currMPRatio < orgMPRatio);
        }
    }

    public override void HidePanel()
    {
        base.HidePanel();
    }

    public override void ShowPanel()
    {
        base.ShowPanel();
    }
}
