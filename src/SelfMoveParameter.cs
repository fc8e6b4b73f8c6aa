/*
 * Serializable motion settings: speed and acceleration vectors applied over totalFrame frames.
 */
using UnityEngine;

[System.Serializable]
public struct SelfMoveParameter
{
    public Vector3 moveSpeed; //移动速度向量
    public Vector3 moveAccel; //移动加速度
    public float totalFrame;  //扫描参数持续的帧数
}
