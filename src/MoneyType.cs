/*
 * Currency kinds 0 and 1; with no modifier the enum is internal to its assembly.
 */
using UnityEngine;

enum MoneyType
{
    Money = 0,
    YuanBao = 1,
}
