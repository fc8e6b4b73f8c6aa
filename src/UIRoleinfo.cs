/*
 * Shows a character's name and TongInfo name, remembers its id, and on click opens the click menu
 * set up for that character.
 */
using UnityEngine;

public class UIRoleInfo : MonoBehaviour {
  public UILabel NameLabel;
  public UISprite HeadIcon;
  public UILabel Profession;
  public UILabel TongName;
  public static UIRoleInfo Instance;
  // 当前玩家的cha id
  public long currentChaID = -1;
  /// <summary>
  /// The last instance to wake replaces Instance.
  /// </summary>
  public void Awake() {
    Instance = this;
  }

  public void OnEnable() {

  }

  public void OnDisable() {

  }

  public void RefreshData(ClientCha cha) {
    currentChaID = cha.GetcharID();
    NameLabel.text = cha.Name;
    TongName.text = cha.TongInfo.tongName;
  }

  public void OnClick() {
    if (!UIManager.Instance().IsUIShow(UIInfo.ClickMenu)) {
      UIManager.ShowUI(UIInfo.ClickMenu, OnOpenUIDelegate);
    }
  }

  /// <summary>
  /// Uses the id and name from the latest RefreshData, or -1 if there has been none.
  /// </summary>
  private void OnOpenUIDelegate(bool bSuccess, object param) {
    ClickMenu.Instance.ConfigClickMenu(MenuGroup.ClickOtherPlayerOnRoleInfo, currentChaID, NameLabel.text);
  }
}
