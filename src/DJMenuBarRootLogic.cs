/*
 * Controls the main menu bar, a grid of feature buttons that animates in and out, with a card red
 * dot and per-feature visibility. Start hides the bar and grid, then sets each button's visibility
 * from the function-open manager and repositions the grid. Hide activates the bar, detaches
 * anchors, pins the backgrounds to the panel and plays tween group 10. Show plays group 11 and
 * releases the background anchors. When each animation ends, the result is recorded in
 * HasShowUIInMainUI. Clicks are routed by the clicked object's name to UIManager.ShowUI, and
 * GetGuideObj maps a function type number to its button for guides.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GCGame;
using GCGame.Table;




public class DJMenuBarRootLogic : MonoBehaviour
{
	public GameObject Tong;
	public GameObject BackPack;
	public GameObject GameSetting;
	public GameObject Achievement;
	public GameObject Forge;
	public GameObject NineTripod;
	public GameObject Card;
	public GameObject Mount;
	public GameObject LearnSkill;
	public GameObject m_FirstChild;

	public UISprite sp_bg;
	public UISprite sp_leftBg;
	public UISprite sp_rightBg;
	public GameObject go_grid;
	public UIPanel pl_Panel;
	public UIGrid gridLogic;
	public UISprite sp_cardRedPoint;
	public UISprite sp_tripodRedPoint;
	private List<int> functionFlags;
	public GlobalDefine.FunctionType currentGuideType;
	private static UIManager.OnOpenUIDelegate shc;
	private static UIManager.OnOpenUIDelegate shd;

	private static DJMenuBarRootLogic m_Instance = null;

	/// <summary>
	/// Changes only in the Hide and Show tween-finished callbacks, so it lags behind the animation
	/// that is still playing.
	/// </summary>
	public bool HasShowUIInMainUI = true;
	public static DJMenuBarRootLogic Instance()
	{
		return DJMenuBarRootLogic.m_Instance;
	}

	private void Awake()
	{
		DJMenuBarRootLogic.m_Instance = this;
	}

	private void Start()
	{
		// Starts collapsed; Hide is what activates these two objects again.
		m_FirstChild.SetActive(false);
		go_grid.SetActive(false);
		HandleButtonShowOrHide();
	}

	public void Hide()
	{
		m_FirstChild.SetActive(true);
		go_grid.SetActive(true);
		// Disabling the anchors keeps UIAnchor from repositioning these objects while the tween
		// moves them.
		m_FirstChild.GetComponent<UIAnchor>().enabled = false;
		sp_bg.SetAnchor(pl_Panel.gameObject);
		sp_leftBg.SetAnchor(pl_Panel.gameObject);
		sp_rightBg.SetAnchor(pl_Panel.gameObject);
		go_grid.GetComponent<UIAnchor>().enabled = false;
		UIPlayTween componentInChildren = base.GetComponentInChildren<UIPlayTween>();
		componentInChildren.tweenGroup = 10;
		// Existing callbacks, such as Show's, are removed so that only this one sets the flag when
		// the animation ends.
		componentInChildren.onFinished.Clear();
		componentInChildren.Play(true);
		EventDelegate.Callback value = delegate()
		{
			HasShowUIInMainUI = false;
		};
		componentInChildren.onFinished.Clear();
		EventDelegate.Add(componentInChildren.onFinished, value);
	}

	public void Show()
	{
		UIPlayTween componentInChildren = base.GetComponentInChildren<UIPlayTween>();
		componentInChildren.tweenGroup = 11;
		componentInChildren.Play(true);
		// Passing null removes the anchor, so the backgrounds stop following the panel while the
		// bar animates back.
		sp_bg.SetAnchor((GameObject)null);
		sp_leftBg.SetAnchor((GameObject)null);
		sp_rightBg.SetAnchor((GameObject)null);
		EventDelegate.Callback value = delegate()
		{
			HasShowUIInMainUI = true;
		};
		componentInChildren.onFinished.Clear();
		EventDelegate.Add(componentInChildren.onFinished, value);
	}

	private void UpdateCardRedPoint()
	{
		// Each guard returns early and leaves the dot as it was until networking and the card
		// manager exist. After that, the dot's visibility mirrors IconNeedShowRedPoint.
		if (sp_cardRedPoint == null)
		{
			return;
		}
		if (ClientNetMng.GetInstance() == null)
		{
			return;
		}
		if (ClientNetMng.GetInstance().clientCI == null)
		{
			return;
		}
		if (ClientNetMng.GetInstance().clientCI.cardManager == null)
		{
			return;
		}
		if (ClientNetMng.GetInstance().clientCI.cardManager.IconNeedShowRedPoint())
		{
			sp_cardRedPoint.enabled = true;
		}
		else
		{
			sp_cardRedPoint.enabled = false;
		}
	}

	private void UpdateNineTripdRedPoint()
	{ 
	}

	/// <summary>
	/// Polls the red dot every frame rather than waiting for an event.
	/// </summary>
	private void Update()
	{
		UpdateCardRedPoint();
		UpdateNineTripdRedPoint();
	}

	public void ItemClickHandler(GameObject obj)
	{
		// Dispatches on the GameObject name, so these strings must match the hierarchy. Forge,
		// NineTripod and unknown names do nothing.
		if (obj.name == "btn_tong")
		{
			// Only the tong and backpack windows pass an open callback.
			UIManager.ShowUI(UIInfo.UETongMian, new UIManager.OnOpenUIDelegate(OnInitTongWindow), null);
		}
		else if (obj.name == "btn_backPack")
		{
			UIManager.ShowUI(UIInfo.BackPackMenu, new UIManager.OnOpenUIDelegate(OnInitBackPackUI), null);
		}
		else if (obj.name == "btn_gameSetting")
		{
			UIManager.ShowUI(UIInfo.SystemSetting, null, null);		
		}
		else if (obj.name == "btn_Achievement")
		{
			UIManager.ShowUI(UIInfo.Archievement, null , null);
		}
		else if (obj.name == "btn_Forge")
		{
		}
		else if (obj.name == "btn_NineTripod")
		{
		}
		else if (obj.name == "btn_Card")
		{
			UIManager.ShowUI(UIInfo.CardMainUI, null, null);
		}
		else if (obj.name == "btn_Mount")
		{
			UIManager.ShowUI(UIInfo.MountUI, null, null);
		}
		else if (obj.name == "btn_Skill")
		{
			UIManager.ShowUI(UIInfo.SkillLearnUIRoot, null, null);
		}
	}

	public static void OnInitTongWindow(bool bSuccess, object param)
	{
		if (bSuccess)
		{
		}
	}

	public static void OnInitBackPackUI(bool bSuccess, object param)
	{
	}
	public static void OnInitForgeUI(bool bSuccess, object param)
	{
	}

	//思路：检查功能开启的管理类里面的按钮状态字典，然后根据状态修改按钮显示状态
	private void HandleButtonShowOrHide()
	{
		// Keys are function type values as ints, and each value says whether that feature's button
		// should show.
		Dictionary<int, bool> btnShowState = Singleton<FunctionOpenManager>.Instance.GetAllOpenFunctionState();
		foreach (int operateType in btnShowState.Keys)
		{
			OpenFunction(operateType, btnShowState[operateType]);
		}
		gridLogic.Reposition();
	}

	public void OpenFunction(int buttonType, bool isOpen = true)
	{
		// Only six function types have a button toggled here. Any other value changes nothing, but
		// the grid is still repositioned.
		switch (buttonType)
		{
		case (int)GlobalDefine.FunctionType.Card:
			Card.SetActive(isOpen);
			break;
		case (int)GlobalDefine.FunctionType.NineTripod:
			NineTripod.SetActive(isOpen);
			break;
		case (int)GlobalDefine.FunctionType.Forge:
			Forge.SetActive(isOpen);
			break;
		case (int)GlobalDefine.FunctionType.Mount:
			Mount.SetActive(isOpen);
			// Mount also toggles the mount button in MenuGroupInMainLogic when that instance
			// exists.
			if (MenuGroupInMainLogic.instance != null)
			{
				MenuGroupInMainLogic.instance.SetMountButtonActive(isOpen);
			}
			break;
		case (int)GlobalDefine.FunctionType.Skill:
			LearnSkill.SetActive(isOpen);
			break;
		case (int)GlobalDefine.FunctionType.Tong:
			Tong.SetActive(isOpen);
			break;
		}
		// Reposition runs on every call, and HandleButtonShowOrHide repositions once more after
		// its loop.
		gridLogic.Reposition();
	}

	public GameObject GetGuideObj(int index)
	{
		GameObject result = null;
		// A number outside the enum returns null and leaves currentGuideType unchanged. A defined
		// type with no case below returns null but still updates it.
		if (Enum.IsDefined(typeof (GlobalDefine.FunctionType), index))
		{
			currentGuideType = (GlobalDefine.FunctionType) index;
			switch (currentGuideType)
			{
			case GlobalDefine.FunctionType.Tong:
				result = Tong;
				break;
			case GlobalDefine.FunctionType.GameSetting:
				result = GameSetting;
				break;
			case GlobalDefine.FunctionType.Achievement:
				result = Achievement;
				break;
			case GlobalDefine.FunctionType.Forge:
				result = Forge;
				break;
			case GlobalDefine.FunctionType.Mount:
				result = Mount;
				break;
                case GlobalDefine.FunctionType.BackPack:
                    result = BackPack;
                    break;

                case GlobalDefine.FunctionType.Card:
                    result = Card;
                    break;
                case GlobalDefine.FunctionType.NineTripod:
                    result = NineTripod;
                    break; 

                case GlobalDefine.FunctionType.Skill:
                    result = LearnSkill;
                    break;
			}
		}
		return result;
	}

	public void SkipPlayerGuide(object obj)
	{
	}
}
