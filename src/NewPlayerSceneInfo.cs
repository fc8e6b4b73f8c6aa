/*
 * Holds inspector-assigned references for a player-choosing scene: its root, several cameras and
 * their animations, two player objects plus a current one, initial rotations, a race name and a
 * default sex. It has no behaviour of its own.
 */
using UnityEngine;

public class NewPlayerSceneInfo : MonoBehaviour
{
    public enum PlayerSex
    {
        Male,
        Female,
    }

    public GameObject SceneRoot;
    public Camera ChooseCamera;
    public Camera SceneCamera;
    public Camera SceneCamera2;
    public Camera SceneIdleCamera1;
    public Camera SceneIdleCamera2;
    public GameObject NewPlayer1;
    public GameObject NewPlayer2;
    public GameObject CurrertPlayer;
    public GameObject Obj_1;
    public GameObject Obj_2;
    public Animation m_CameraAni1;
    public Animation m_CameraAni2;
    public Quaternion m_InitRotation1;
    public Quaternion m_InitRotation2;
    public Quaternion m_InitChooseRotation;
    public string RaceName;
    public PlayerSex m_DefaultSex;
}
