/*
 * Collects floating texts in a list, each given an end time of now plus its layout's life, and
 * Update drops the ones whose time has passed. Init empties the list and loads the data asset from
 * Resources only if none is set yet. Each Display method picks its layout from that asset and
 * hands off to Add. Damage texts carry the caller's position and direction; combo, money and exp
 * texts carry zero position and an up direction.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// How the crit damage text is scaled over its life.
/// </summary>
public enum CurveScaleEnum
{
    CritScale = 0,
}

/// <summary>
/// Floating combat text (damage, combo, money, experience) drawn as GPU billboards. It keeps the live
/// texts until their life (from GPUBillboardBufferData) runs out; SceneLogic inits and ticks it.
/// </summary>
public class GPUBillboardBuffer
{
    public enum TextType
    {
        Damage,
        Combo,
        Money,
        Exp,
    }

    public class BillboardText
    {
        public TextType type;
        public int value;
        public int extra;
        public bool crit;
        public Color color;
        public Vector3 position;
        public Vector3 direction;
        public float endTime;
    }

    private const float DEFAULT_LIFE = 1f;
    /// <summary>
    /// Created eagerly with the class. Data stays null until Init runs, and while it is null every
    /// text falls back to DEFAULT_LIFE.
    /// </summary>
    private static readonly GPUBillboardBuffer s_Instance = new GPUBillboardBuffer();

    public static GPUBillboardBuffer Instance
    {
        get { return s_Instance; }
    }

    public GPUBillboardBufferData data;
    public readonly List<BillboardText> texts = new List<BillboardText>();

    public void Init()
    {
        texts.Clear();
        if (data == null)
        {
            data = Resources.Load("GPUBillboardBufferData") as GPUBillboardBufferData;
        }
    }

    public void Update()
    {
        // Removes texts whose end time has passed. For example, a text added at Time.time 10 with
        // life 1.5 ends at 11.5, and it goes at the first Update where Time.time is 11.5 or more.
        texts.RemoveAll(t => Time.time >= t.endTime);
    }

    private void Add(TextType type, GPUBillboardBufferComboData layout, int value, int extra, bool crit, Color color, Vector3 position, Vector3 direction)
    {
        BillboardText text = new BillboardText();
        text.type = type;
        text.value = value;
        text.extra = extra;
        text.crit = crit;
        text.color = color;
        text.position = position;
        text.direction = direction;
        // Falls back to one second when the layout is missing, as when the data asset did not load
        // or Init was not called.
        text.endTime = Time.time + (layout != null ? layout.life : DEFAULT_LIFE);
        texts.Add(text);
    }

    public void DisplayDamage(int damage, bool crit, Vector3 position, Vector3 direction)
    {
        Add(TextType.Damage, data != null ? data.damageNumData : null, damage, 0, crit, Color.white, position, direction);
    }

    public void DisplayComboDamage(int comboNum, int damageIncreasePercent, Color color)
    {
        Add(TextType.Combo, data != null ? data.comboNumData : null, comboNum, damageIncreasePercent, false, color, Vector3.zero, Vector3.up);
    }

    public void DisplayMoney(int money)
    {
        Add(TextType.Money, data != null ? data.moneyNumData : null, money, 0, false, Color.white, Vector3.zero, Vector3.up);
    }

    public void DisplayExp(int exp)
    {
        Add(TextType.Exp, data != null ? data.expNumData : null, exp, 0, false, Color.white, Vector3.zero, Vector3.up);
    }
}
