/*
 * Once a second, moves this object to 4 units in front of the main camera, starting one second
 * after Start; the camera transform is fetched from Camera.main and cached once found.
 */
using UnityEngine;

public class UnderCamera : MonoBehaviour
{
    void Start()
    {
        tr = transform;

        nextUpdateTime = Time.time + 1;
    }

    Transform MainCameraTransform
    {
        get
        {
            if (mainCameraTransform == null && Camera.main)
            {
                mainCameraTransform = Camera.main.transform;
            }
            return mainCameraTransform;
        }
    }

    void Update()
    {
        if (Time.time > nextUpdateTime && MainCameraTransform)
        {
            tr.position = MainCameraTransform.position + MainCameraTransform.forward * 4;
            nextUpdateTime = Time.time + 1;
        }
    }

    Transform tr;
    Transform mainCameraTransform;
    float nextUpdateTime;
}
