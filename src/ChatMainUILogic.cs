/*
 * Runs a small chat panel on the main screen as a singleton, along with a friend-count badge. It
 * keeps up to four row items cloned from a hidden template and stacks them top-down from collected
 * row data. IsFinish gates UpdateData, so the list refreshes only while it is true. Hide clears
 * the flag, and Show2's tween-finished callback or TweenFinishHandler sets it again. Awake must
 * run before Start, because it registers the instance and hides the template that rows are cloned
 * from.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GCGame;


	public class ChatMainUILogic : MonoBehaviour {

	public GameObject m_FirstChild;

	public UIButton BtnFriend;
	public UIButton BtnQueue;
	public UIButton BtnTong;
	
	public UILabel LbNum;

	public UITable TblNode;
	public UISprite hongdian;

	public ChatmainItem chatMainItem;
	
	private UIPlayTween playTween;

	private static ChatMainUILogic m_Instance = null;

	public bool IsFinish = true;

	private List<ChatmainItem> chatItemList = new List<ChatmainItem>();

	private List<ChatMainItemData> chatItemData = new List<ChatMainItemData>();

	/// <summary>
	/// Returns whichever instance last ran Awake, or null before any has.
	/// </summary>
	public static ChatMainUILogic Instance()
	{
		return m_Instance;
	}

	private void Awake()
	{
		m_Instance = this;
		// The template stays inactive; each cloned row is shown or hidden on its own.
		this.chatMainItem.gameObject.SetActive(false);
	}

	private void Start()
	{
		this.playTween = base.GetComponentInChildren<UIPlayTween>();
		this.hongdian.gameObject.SetActive(false);
		this.UpdateData();
		this.UpdateFriendNum();
	}

	public void Hide2()
	{
		UIPlayTween componentInChildren = m_FirstChild.GetComponentInChildren<UIPlayTween>();
		componentInChildren.tweenGroup = 12;
		// Clearing onFinished drops the callback Show2 added, so this hide animation leaves
		// IsFinish unchanged.
		componentInChildren.onFinished.Clear();
		componentInChildren.Play(true);
	}

	public void Show2()
	{
		UIPlayTween componentInChildren = m_FirstChild.GetComponentInChildren<UIPlayTween>();
		componentInChildren.tweenGroup = 13;
		componentInChildren.Play(true);
		// Refresh is allowed again only when this show animation finishes, not when it starts.
		EventDelegate.Callback value = delegate()
		{
			this.IsFinish = true;
		};
		EventDelegate.Add(componentInChildren.onFinished, value);
	}

	public void Hide()
	{
		// Only lowers the flag, which blocks UpdateData until TweenFinishHandler or Show2's
		// callback raises it.
		if (this.IsFinish)
		{
			this.IsFinish = false;
		}
	}

	public void Show()
	{
		this.playTween.tweenGroup = 11;
		this.playTween.Play(true);
	}

	public void UpdateData()
	{
		if (this.IsFinish)
		{
			// num is the running height of rows placed so far and sets each row's downward offset.
			float num = 0f;
			this.chatItemData.Clear();
			int num2 = 0;
			for (int i = 0; i < 4; i++)
			{
				if (i >= this.chatItemList.Count)
				{
					this.chatItemList.Add(this.chatMainItem.CreateItem(this.TblNode.gameObject, this.chatMainItem.gameObject));
				}
				// The same num2 counter is passed by reference through all four calls, each with
				// that row's emotion holder.
				this.UpdateMainUIChannelHistory(ref num2, this.chatItemList[i].spEmotion);
			}
			for (int j = 0; j < 4; j++)
			{
				this.chatItemList[j].ClearData();
				this.chatItemList[j].gameObject.SetActive(false);
			}
			for (int k = 0; k < this.chatItemData.Count; k++)
			{
				// Placement stops once stacked height passes 78. With heights 30, 30, 30, rows sit
				// at 0, -30 and -60, and num then reaches 90, so a fourth row is not placed.
				if (num > 78f)
				{
					break;
				}
				this.chatItemList[k].SetChatMainItemData(this.chatItemData[k]);
				this.chatItemList[k].gameObject.transform.localPosition = new Vector3(0f, -num, 0f);
				this.chatItemList[k].gameObject.SetActive(true);
				num += this.chatItemList[k].GetItemHeight();
			}
		}
	}

	public void UpdateMainUIChannelHistory(ref int index, GameObject spEmotion)
	{

	}

	public void SetFriendNum(int num = 0)
	{
		// A positive count shows the number and the red dot, while zero or a negative value clears
		// and hides both.
		if (num > 0)
		{
			this.LbNum.text = num.ToString();
			this.LbNum.gameObject.SetActive(true);
			this.hongdian.gameObject.SetActive(true);
		}
		else
		{
			this.LbNum.text = string.Empty;
			this.LbNum.gameObject.SetActive(false);
			this.hongdian.gameObject.SetActive(false);
		}
	}

	public void UpdateFriendNum()
	{
	}

	public void FriendHandler()
	{
	}

	public void QueueHandler()
	{
		// The queue and tong buttons raise the same centre notice with no arguments.
		CentreNoticeLogic.AddNotice(4974, new object[0]);
	}

	public void TongHandler()
	{
		CentreNoticeLogic.AddNotice(4974, new object[0]);
	}

	public void OpenChatHandler()
	{
	}

	public void TweenFinishHandler()
	{
		// The flag is set first, because UpdateData does nothing while IsFinish is false.
		this.IsFinish = true;
		this.UpdateData();
	}
}
