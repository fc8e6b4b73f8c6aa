/*
 * Test controller for a target object. Each frame it moves the object on WASD relative to the main
 * camera's yaw, drops it onto the nearest surface found by a downward ray cast from height 1000,
 * sets its facing to the last chosen direction, and updates engine effects.
 */
using System;
using UnityEngine;

/// <summary>
/// ÓÃÓÚ²âÊÔÇáº¿ÏµÍ³£¬Ä¿±êºÐ×Ó½Å±¾£¬¿ÉÓÉWASD¿ØÖÆÆäÔ¤ÖÃÌå<br>
/// Ä¿±êÔ¤ÖÃÌå²¿·Ö²»±äÐÎ²¿·Ö£©Ó¦ÓÐ£º<br>
/// ÎÞ¹ìÒÆ×é¼þµÄCharacterControllerÉÏÃæÌí¼ÓµÄ½Å±¾<br>
/// ÓÉCharacterController·¢ÉäµÄÓÃÓÚ¼ì²âµØÃæ¸ß¶ÈµÄPhysics.Raycast<br>
/// ÎÞÅöÕ²×é¼þ£¨·ñÔòÔì³É¾àÀëÈ¡Õý·Å£©
/// </summary>
public class TargetObjCtrl : MonoBehaviour
{
    /// <summary>
    /// Position tracked here and written to the transform each frame, so outside moves of the
    /// transform are overwritten.
    /// </summary>
    private Vector3 mCurrPosition;
    /// <summary>
    /// Kept between frames, so the facing stays after the keys are released.
    /// </summary>
    private float mDir;

    //ÒÆ¶¯ÓÃµÄÃ¿Ãë¾àÀë²ÎÊý
    public float mSpeedFactor = 5f;

    void Start()
    {
        mCurrPosition = gameObject.transform.position;
    }

    void Update()
    {
        //ÒÆ¶¯¾àÀëºÍ·Ïòµ¥Î»±íÊ¾
        Vector3 posOffsetSelf = new Vector3(0f, 0f, 0f);
        // Any of the four keys sets this flag. When several are held, the last one checked wins
        // mDir, in the order S, then W, A, D.
        bool isKeyW = false;

        //Ç°ºóÒÆ¶¯µÄ²Ù×÷
        if (Input.GetKey(KeyCode.D))
        {
            isKeyW = true;
            mDir = 90.0f + Camera.main.transform.rotation.eulerAngles.y;
        }
        if (Input.GetKey(KeyCode.A))
        {
            isKeyW = true;
            mDir = -90.0f + Camera.main.transform.rotation.eulerAngles.y;
        }
        if (Input.GetKey(KeyCode.W))
        {
            isKeyW = true;
            mDir = 0.0f + Camera.main.transform.rotation.eulerAngles.y;
        }
        if (Input.GetKey(KeyCode.S))
        {
            isKeyW = true;
            mDir = 180.0f + Camera.main.transform.rotation.eulerAngles.y;
        }

        if (isKeyW)
        {
            // The object moves mSpeedFactor units per second along local forward, turned to mDir
            // around the vertical axis.
            posOffsetSelf.z += mSpeedFactor * Time.deltaTime;

            Quaternion rotate = Quaternion.Euler(new Vector3(0, mDir, 0));
            mCurrPosition += rotate * posOffsetSelf;
        }

        //ÖØÐÂ¼ÆËãµØÃæ¸ß¶È
        Ray ray = new Ray(new Vector3(mCurrPosition.x, 1000f, mCurrPosition.z), new Vector3(0, -1, 0));
        // All hits are checked so that this object's own collider can be skipped; the smallest
        // distance from another object wins.
        RaycastHit[] hits = Physics.RaycastAll(ray);

        // Starting at 2000 means that with no ground hit the object drops to y = -1000.
        float distance = 2000f;
        if (hits.Length > 0)
        {
            //ÕÒ»¹ÊÇÓÃÆäËûµÄ½Ó¿ÚÈÃÔËÐÐÊ±¼ÆËãµØ±í¸ß¶È?
            for (int i = 0; i < hits.Length; i++)
            {
                if (hits[i].collider)
                {
                    GameObject obj = hits[i].collider.gameObject;

                    //ÆäËûÎ´°üº¬ÔÚIgnoreLayerÃûÏÂµÄÎïÌåÏÂÃæ£¬¾ÍÊÇµØÃæÁË
                    if (obj && (UnityEngine.Object)obj != (UnityEngine.Object)gameObject)
                    {
                        float distanceTmp = hits[i].distance;
                        if (distance > distanceTmp)
                        {
                            distance = distanceTmp;
                        }
                    }
                }
            }
        }
        // Example: the nearest ground hit at distance 995 puts the object at y = 5.
        mCurrPosition.y = 1000f - distance;

        //Ä¿±êÎ»ÖÃ
        gameObject.transform.position = mCurrPosition;

        //Ä¿±ê³¯Ïò
        Quaternion qDir = new Quaternion(); //Ä¿±êÐý×ª
        qDir.eulerAngles = new Vector3(0, mDir, 0);
        gameObject.transform.rotation = qDir;

        EngineEffectsInterface.UpdateLogic();
    }
}
