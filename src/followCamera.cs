using UnityEngine;

public class followCamera : MonoBehaviour {
    public Transform head;
	// Use this for initialization
	void Start () 
    {
        // Snaps to the head at start and every LateUpdate so it follows after animation has moved
        // the head.
        this.gameObject.transform.position = head.position;
	}
	
	// Update is called once per frame
	void LateUpdate () 
    {
        this.gameObject.transform.position = head.position;
    }
}
