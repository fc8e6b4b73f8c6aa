using UnityEngine;

/// <summary>
/// Damage numbers over characters (BEHIT: on the watched player, HITENEMY: dealt by it); a defended
/// hit shows nothing.
/// </summary>
public static class DisplayNum
{
    public enum DisplayType
    {
        BEHIT,
        HITENEMY,
    }

    public static void Display(int damage, bool crit, bool def, bool breakDef, DisplayType type, Vector3 position, Vector3 direction = default(Vector3))
    {
        if (def)
        {
            return;
        }
        GPUBillboardBuffer.Instance.DisplayDamage(damage, crit || breakDef, position, direction == Vector3.zero ? Vector3.up : direction);
    }
}
