/*
 * Announcement float modes 0 to 3; BothUpFloat 3 equals NormalUpFloat 1 plus CritUpFloat 2.
 */
using UnityEngine;

public enum UpFloatEnum
{
    BothStatic        = 0,        // 静态公告与紧急公告同时显隐
    NormalUpFloat     = 1,        // 静态公告向上飘动显隐
    CritUpFloat       = 2,        // 紧急公告向上飘动显隐
    BothUpFloat       = 3,        // 静态公告与紧急公告都向上飘动显隐
}
