/*
 * One instance, made on the first Instance call, holds the table. KeyDatas maps each function
 * (array index, the keyIndexEnum value) to a key code; GetkeyIndex looks that up in reverse, and
 * GetPlayerMoveDirection runs each pressed key through it to sum the axes. Only the four movement
 * slots get defaults; the rest stay 0 until SetKeyData fills them.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// PC key mapping: KeyDatas holds the key code of each function (keyIndexEnum); the settings (Lua)
/// change them with SetKeyData. Movement starts on W/S/A/D.
/// </summary>
public class KeyBoardManager
{
    public enum keyIndexEnum
    {
        NONE = -1,
        MOVE_UP = 0,
        MOVE_DOWN = 1,
        MOVE_LEFT = 2,
        MOVE_RIGHT = 3,
        SKILL_NORMAL_ATTACK = 4,
        SKILL_SIDEWAY = 5,
        SKILL_1 = 6,
        SKILL_8 = 13,
        SKILL_QIBAO_BISHA = 14,
        KEY_COUNT = 15,
    }

    private static KeyBoardManager s_Instance;

    /// <summary>
    /// 15 slots, indices 0 to 14. An unbound slot holds 0, which GetkeyIndex never matches because
    /// it rejects key codes of 0 or less.
    /// </summary>
    public int[] KeyDatas = new int[(int)keyIndexEnum.KEY_COUNT];

    public KeyBoardManager()
    {
        KeyDatas[(int)keyIndexEnum.MOVE_UP] = (int)KeyCode.W;
        KeyDatas[(int)keyIndexEnum.MOVE_DOWN] = (int)KeyCode.S;
        KeyDatas[(int)keyIndexEnum.MOVE_LEFT] = (int)KeyCode.A;
        KeyDatas[(int)keyIndexEnum.MOVE_RIGHT] = (int)KeyCode.D;
    }

    public static KeyBoardManager Instance()
    {
        if (s_Instance == null)
        {
            s_Instance = new KeyBoardManager();
        }
        return s_Instance;
    }

    public void SetKeyData(int index, int keyCode)
    {
        // An index outside 0 to 14 is ignored.
        if (index >= 0 && index < KeyDatas.Length)
        {
            KeyDatas[index] = keyCode;
        }
    }

    public keyIndexEnum GetkeyIndex(int keyCode)
    {
        // IndexOf gives the first slot, so a key bound to two functions maps to the lower one, and
        // an unbound key gives -1, NONE. Example: KeyCode.W finds slot 0, MOVE_UP.
        int index = keyCode > 0 ? System.Array.IndexOf(KeyDatas, keyCode) : -1;
        return (keyIndexEnum)index;
    }

    /// <summary>
    /// Adds the movement keys among the pressed ones to the axes (up/right +1, down/left -1).
    /// </summary>
    public void GetPlayerMoveDirection(List<int> pressedKeys, ref float horizontal, ref float vertical)
    {
        if (pressedKeys == null)
        {
            return;
        }
        // Values add to what the caller passed and are not normalised: W and D give (1, 1), while
        // W and S cancel to 0.
        for (int i = 0; i < pressedKeys.Count; i++)
        {
            switch (GetkeyIndex(pressedKeys[i]))
            {
                case keyIndexEnum.MOVE_UP: vertical += 1f; break;
                case keyIndexEnum.MOVE_DOWN: vertical -= 1f; break;
                case keyIndexEnum.MOVE_LEFT: horizontal -= 1f; break;
                case keyIndexEnum.MOVE_RIGHT: horizontal += 1f; break;
            }
        }
    }
}
