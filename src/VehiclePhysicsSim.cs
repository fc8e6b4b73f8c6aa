/*
 * Makes this object trail a joint point at a fixed distance and tilts it to the ground under two
 * tires. Each LateUpdate pulls it toward the joint from its last position and sets height and roll
 * from PathFinder heights at the tires. It then faces the object at the joint.
 */
using UnityEngine;

public class VehiclePhysicsSim : MonoBehaviour
{
    public Transform jointPoint;
    public Transform leftTire;
    public Transform rightTire;
    public float heightOffset = 0;
    public float AdjustAngle = 15f;
    private Vector3 lastJointPoint = new Vector3();
    private Vector3 lastVehiclePoint = new Vector3();
    private float deltaLength;
    private float shaftLength;
    private Vector3 rot = new Vector3(0, 90, 0);
    Animation animComponent;

    // Use this for initialization
    void Start()
    {
        if (jointPoint == null || leftTire == null || rightTire == null)
        {
            Object.Destroy(this);
            return;
        }
        if (LayerMask.NameToLayer("DramaActor") == gameObject.layer)
        {
            Object.Destroy(this);
        }

        lastJointPoint = jointPoint.position;
        // deltaLength is the joint-to-object distance kept every frame; shaftLength is the tire
        // spacing that turns a height difference into an angle.
        deltaLength = (jointPoint.position - transform.position).magnitude;
        lastVehiclePoint = transform.position;
        shaftLength = Vector3.Distance(leftTire.position, rightTire.position);
        rot.z = AdjustAngle;
        // Finds the nearest ancestor with an Animation and makes it animate even when off-screen.
        Transform parentTransform = this.transform;
        while (parentTransform.parent != null)
        {
            parentTransform = parentTransform.parent;
            animComponent = parentTransform.GetComponent<Animation>();
            if (animComponent != null) 
            {
                animComponent.cullingType = AnimationCullingType.AlwaysAnimate;
                break;
            }
        }
    }

    void LateUpdate()
    {
        transform.position = lastVehiclePoint;
        float length = Vector3.Distance(jointPoint.position, lastVehiclePoint);
        // Point on the line from the joint toward last frame's position, deltaLength away, so the
        // object is dragged rather than moved rigidly.
        Vector3 jointPos = jointPoint.position + (lastVehiclePoint - jointPoint.position) * deltaLength / length;
        float height1 = PathFinder.GetHeight(leftTire.position.x, leftTire.position.z) + heightOffset;
        float height2 = PathFinder.GetHeight(rightTire.position.x, rightTire.position.z) + heightOffset;
        float heightDistance = height1 - height2;
        // A height difference larger than the tire spacing has no arcsine, so the roll is pinned
        // at 30 degrees and the height is left as is.
        if (heightDistance < -shaftLength)
        {
            rot.x = -30;
        }
        else if (heightDistance > shaftLength)
        {
            rot.x = 30;
        }
        else
        {
            jointPos.y = (height1 + height2) / 2;
            // Example: a shaft of 2 and a height difference of 1 give asin(0.5), which is 30
            // degrees.
            rot.x = Mathf.Clamp(Mathf.Asin((heightDistance) / (shaftLength)) / Mathf.PI * 180, -30, 30);
        }
        length = Vector3.Distance(jointPoint.position, jointPos);
        // Rescales to deltaLength again because the height change altered the distance.
        jointPos = jointPoint.position + (jointPos - jointPoint.position) * deltaLength / length;
        lastJointPoint = jointPoint.position;
        lastVehiclePoint = jointPos;
        transform.position = jointPos;
        transform.LookAt(jointPoint);
        transform.Rotate(rot, Space.Self);
    }
}
