/*
 * Skill panel with two skill groups, Skills1 and Skills2, only one of which is shown. Dragging
 * across any child button rotates both groups by 90 degrees to swap them. Press and drag events
 * record the start point and choose a direction, and Update animates the turn. The click methods
 * pass a skill index to the PlayerControl on the Player-tagged object.
 */
using UnityEngine;
using System.Collections.Generic;

public class UISkillBoard : MonoBehaviour {
  public Transform SkillRoation;
  public Transform Skills1;
  public Transform Skills2;
  /// <summary>
  /// rotTime runs from 0 to 1 during a turn, and 2 marks idle.
  /// </summary>
  private bool fRotating = false;
  private float rotTime = 2f;
  private bool fColockRot = true;
  private float skill1Angle;
  private float skill2Angle;
  private bool currentShow1 = true;
  private bool fPressing = false;
  private Vector3 touchBeginPos = Vector3.zero;
  void Start() {
    List<UIButtonEx> buttons = null;
    // The pooled list is filled, then handed back to the pool once the handlers are set.
    ListPool.Instance.Get<UIButtonEx>(out buttons, 20);
    this.GetComponentsInChildren<UIButtonEx>(buttons);
    for (int i = 0; i < buttons.Count; ++i) {
      buttons[i].OnDragDelegateFun = OnDrag;
      buttons[i].OnPressDelegateFun = OnPress;
    }
    ListPool.Instance.Remove(buttons);
  }

  void Update() {
    if (fRotating) {
      if (rotTime < 1f) {
        // At 3.5 per second a turn lasts about 0.29 seconds. Mathf.Lerp clamps t to 1, so the last
        // frame lands exactly on the target.
        rotTime += Time.deltaTime * 3.5f;
        float tarAngle = 0f;
        tarAngle = skill1Angle + (fColockRot ? -1 : 1) * 90;
        Skills1.eulerAngles = new Vector3(0f, 0f, Mathf.Lerp(skill1Angle, tarAngle, rotTime));
        tarAngle = skill2Angle + (fColockRot ? -1 : 1) * 90;
        Skills2.eulerAngles = new Vector3(0f, 0f, Mathf.Lerp(skill2Angle, tarAngle, rotTime));
      }
      else {
        rotTime = 2;
        fRotating = false;
        currentShow1 = !currentShow1;
        // Moving the start point to the current touch makes a continuing drag travel another 20
        // pixels before the next swap.
        touchBeginPos = new Vector3(UICamera.lastEventPosition.x, UICamera.lastEventPosition.y, 0);
      }
    }
  }


  private void OnPress(bool bPress) {
    if (bPress) {
      fPressing = true;
      touchBeginPos = new Vector3(UICamera.lastEventPosition.x, UICamera.lastEventPosition.y, 0);
    }
    else {
      fPressing = false;
    }

  }

  private void OnDrag(Vector2 delta) {
    float deltaP = Vector3.Distance(touchBeginPos, UICamera.lastEventPosition);
    // A drag must move 20 pixels from the press point; a drag during a turn is ignored.
    if (fPressing && !fRotating && deltaP > 20) {
      rotTime = 0f;
      Vector3 originPos = new Vector3(Screen.width, 0, 0);
      Vector3 fromTo1 = touchBeginPos - originPos;
      Vector3 Pos = new Vector3(UICamera.lastEventPosition.x, UICamera.lastEventPosition.y, 0);
      Vector3 fromTo = Pos - originPos; ;
      // The cross product of the vectors from the screen's bottom-right corner to the start and
      // current points has positive z for a counter-clockwise swipe around that corner.
      if (Vector3.Cross(fromTo1, fromTo).z > 0) {
        fColockRot = false;
      }
      else {
        fColockRot = true;
      }

      float nextZ;
      if (fColockRot) {
        nextZ = 90;
      }
      else {
        nextZ = -90;
      }
      Vector3 nextTarg = new Vector3(0, 0, nextZ);
      // The hidden group is placed at +90 for a clockwise turn and -90 otherwise. Turning both
      // groups 90 degrees the same way then brings it to 0 while the shown group leaves.
      if (currentShow1) {
        Skills2.transform.eulerAngles = nextTarg;
      }
      else {
        Skills1.transform.eulerAngles = nextTarg;
      }
      // Angles read back lie in 0..360, so -90 becomes 270, and the turn runs to 360, which equals
      // 0.
      skill1Angle = Skills1.rotation.eulerAngles.z;
      skill2Angle = Skills2.rotation.eulerAngles.z;
      fRotating = true;
    }
  }

  public void OnNormalAttackClick() {
    GameObject mController = GameObject.FindGameObjectWithTag("Player");
    PlayerControl controller = mController.GetComponent<PlayerControl>();
    if (controller != null) {
      controller.OnSkillButton(0);
    }
  }

  public void OnSkill1Click() {
    GameObject mController = GameObject.FindGameObjectWithTag("Player");
    PlayerControl controller = mController.GetComponent<PlayerControl>();
    if (controller != null) {
      controller.OnSkillButton(1);
    }
  }

  public void OnSkill2Click() {
    GameObject mController = GameObject.FindGameObjectWithTag("Player");
    PlayerControl controller = mController.GetComponent<PlayerControl>();
    if (controller != null) {
      controller.OnSkillButton(2);
    }
  }

  public void OnSkill3Click() {
    GameObject mController = GameObject.FindGameObjectWithTag("Player");
    PlayerControl controller = mController.GetComponent<PlayerControl>();
    if (controller != null) {
      controller.OnSkillButton(3);
    }
  }

  public void OnSkill4Click() {
    GameObject mController = GameObject.FindGameObjectWithTag("Player");
    PlayerControl controller = mController.GetComponent<PlayerControl>();
    if (controller != null) {
      controller.OnSkillButton(4);
    }
  }

}
