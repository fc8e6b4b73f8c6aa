/*
 * Drives the invite popup. Play clears the list and starts tween group 1; when the tween reports
 * completion, InviteTweenFinishHandle sizes a backdrop to the panel and loads the row prefab, and
 * the load callback rebuilds and repositions the list. nType holds the selected tab: 1 after Play
 * or OnClickFriend, 2 after OnClickTong. The tab clicks swap the highlight sprites and the title
 * text, and the static instance lets other screens reach ListGrid.
 */
using UnityEngine;
using GCGame.Table;

public class GroupInviteLogic : MonoBehaviour
{

    public static GroupInviteLogic instance;

    public GameObject ListGrid;
    public UILabel title;
    public UISprite bigbak;
    public UIPanel invitePanel;
    public UIScrollView m_scrollView;
    public UIPlayTween playTween;

    public UISprite choosefriend;
    public UISprite choosetong;

    /// <summary>
    /// Set by Play and cleared by the first finish callback, so layout and loading happen only once
    /// per Play even if the finish handler fires again.
    /// </summary>
    public bool TweenLock;

    int nType;

    public void Awake()
    {
        instance = this;
    }

    public void Play()
    {
        GlobalFunction.CleanGrid(ListGrid);

        bigbak.gameObject.SetActive(false);

        nType = 1;

        TweenLock = true;

        playTween.tweenGroup = 1;
        playTween.Play(true);

        title.text = GCGame.Utils.GetDicByID(5079);
    }

    public void InviteTweenFinishHandle()
    {
        if (!TweenLock)
        {
            return;
        }
        TweenLock = false;

        Vector2 panelSize = invitePanel.GetWindowSize();

        // The backdrop is the panel size plus 100 by 200 pixels, so a 600x400 window gives
        // 700x600, and its collider is set to the same size.
        bigbak.width = (int)panelSize.x + 100;
        bigbak.height = (int)panelSize.y + 200;
        bigbak.GetComponent<BoxCollider>().size = new Vector2(bigbak.width, bigbak.height);
        bigbak.gameObject.SetActive(true);

        ShowGroupInvite();

        choosefriend.gameObject.SetActive(true);
        choosetong.gameObject.SetActive(false);
    }

    // 显示群
    public void ShowGroupInvite(int _nType = 0)
    {
        // A zero argument always reloads; a nonzero one reloads only when it matches the tab
        // currently open.
        if ((_nType != 0) && (nType != _nType))
        {
            return;
        }

        UIManager.LoadItem(UIInfo.GroupInviteItem, OnLoadItem);

    }

    public void OnLoadItem(GameObject resItem, object param)
    {
        GlobalFunction.CleanGrid(ListGrid);
        ListGrid.SetActive(true);
        // The grid is repositioned right after clearing and again after filling, and then the
        // scroll view is reset to its start.
        ListGrid.GetComponent<UIGrid>().repositionNow = true;
        ListGrid.GetComponent<UIGrid>().Reposition();

        switch (nType)
        {
            case 1:
                break;
            case 2:
                break;
            default:
                break;
        }

        ListGrid.GetComponent<UIGrid>().repositionNow = true;
        ListGrid.GetComponent<UIGrid>().Reposition();

        m_scrollView.ResetPosition();
    }

    public void OnClickFriend()
    {
        nType = 1;
        ShowGroupInvite();

        choosefriend.gameObject.SetActive(true);
        choosetong.gameObject.SetActive(false);

        title.text = GCGame.Utils.GetDicByID(5079);
    }

    public void OnClickTong()
    {
        nType = 2;
        ShowGroupInvite();

        choosefriend.gameObject.SetActive(false);
        choosetong.gameObject.SetActive(true);

        title.text = GCGame.Utils.GetDicByID(5080);
    }
}
