/*
 * Kinematic, gravity-free trigger sphere that follows Reference so volume triggers can detect it
 * and reach its OwnerEffect.
 */
using UnityEngine;

[AddComponentMenu( "" )]
[RequireComponent( typeof( SphereCollider ) )]
[RequireComponent( typeof( Rigidbody ) )]
public class AmplifyColorTriggerProxy : MonoBehaviour
{
	public Transform Reference = null;
	public AmplifyColorBase OwnerEffect = null;

	private SphereCollider sphereCollider = null;
	private Rigidbody rigidBody = null;

	void Start()
	{
		sphereCollider = GetComponent<SphereCollider>();
		// A tiny radius makes the proxy act roughly as a point.
		sphereCollider.radius = 0.01f;
		sphereCollider.isTrigger = true;
		rigidBody = GetComponent<Rigidbody>();
		rigidBody.useGravity = false;
		rigidBody.isKinematic = true;
	}

	void LateUpdate()
	{
		// Reference must be assigned before this runs.
		transform.position = Reference.position;
		transform.rotation = Reference.rotation;
	}
}
