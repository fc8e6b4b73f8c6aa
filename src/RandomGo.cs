/*
 * Eases the object toward a random, flattened point within 60 units of the origin, re-picked each
 * second, while slowly turning it.
 */
using UnityEngine;

public class RandomGo : MonoBehaviour {
	Vector3 target;

	void Start () {
		InvokeRepeating("ChangeTarget",0,1);
	}
	
	void Update () {
		target.y = 0;
		transform.position = Vector3.Lerp(transform.position,target,Time.deltaTime*0.1f);
		transform.rotation = Quaternion.Lerp(transform.rotation,transform.rotation*Quaternion.Euler(0,180,0),Time.deltaTime*0.1f);
	}

	void ChangeTarget()
	{
		target = UnityEngine.Random.insideUnitSphere * 60;

	}
}
