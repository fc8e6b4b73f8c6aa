/*
 * Turns the object to face the horizontal input's direction, keeping the last facing at zero
 * input. It also feeds the input's size to the animator's "Forward".
 */
using UnityEngine;

public class CharacterMotion : MonoBehaviour {
  private Animator animator;
  void Start() {
    animator = GetComponent<Animator>();
  }
  void Update() {
    float horizontal = Input.GetAxis("Horizontal");
    Vector3 vt = transform.localEulerAngles;
    if (horizontal < 0) {
      vt.y = 180;
    }
    if (horizontal > 0) {
      vt.y = 0;
    }
    transform.localRotation = Quaternion.Euler(vt);
    animator.SetFloat("Forward", Mathf.Abs(horizontal));
  }
}
