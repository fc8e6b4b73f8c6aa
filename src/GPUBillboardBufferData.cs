/*
 * Serializable data for floating billboard popups such as damage, money, experience, combo and
 * bonus text. GPUBillboardBufferComboData describes one piece of a popup by position, uv, size,
 * column count, font width and life; GPUBillboardBufferData is a ScriptableObject asset that
 * groups one such record per number, label or background piece with the shared material, animation
 * curves and float and scale modes.
 */
using System;
using UnityEngine;

[Serializable]
public class GPUBillboardBufferComboData
{
    public float leftOffset;
    public string name = string.Empty;
    public Vector3 pos = Vector3.zero;
    public Vector2 uv = Vector2.zero;
    public Vector2 wh = Vector2.zero;
    public Vector2 size = Vector2.zero;
    public int columnCount = 1;
    public float fontWidth = 1f;
    public float life = 1f;
}

[Serializable]
public class GPUBillboardBufferData : ScriptableObject
{
    public Material GPUBillboardMaterial;
    public GPUBillboardBufferComboData damageNumData;
    public GPUBillboardBufferComboData damageLabelData;

    public GPUBillboardBufferComboData moneyNumData;
    public GPUBillboardBufferComboData moneyLabelData;

    public GPUBillboardBufferComboData expNumData;
    public GPUBillboardBufferComboData expLabelData;

    public GPUBillboardBufferComboData comboNumData;
    public GPUBillboardBufferComboData comboLabelData;
    public GPUBillboardBufferComboData comboBackgroundData;

    public GPUBillboardBufferComboData bonusNumData;
    public GPUBillboardBufferComboData bonusLabelData;

    public AnimationCurve CritCurve;
    public AnimationCurve ComboAndDamageBackgroundAlphaCurve;
    public AnimationCurve DamageLabelAlphaCurve;
    public AnimationCurve ComboLabelScaleCurve;
    public AnimationCurve DamageLabelShakeCurve;

    /// <summary>
    /// Defaults apply when an asset is created; values saved in the asset override them.
    /// </summary>
    public float damageYDirDelay = 0.4f;
    public float comboShake = 0.004f;

    public UpFloatEnum upFloatEnum = UpFloatEnum.NormalUpFloat;

    public CurveScaleEnum curveScaleEnum = CurveScaleEnum.CritScale;
}
