/*
 * A popup announcing a newly unlocked skill or function. The static methods queue an UnlockArgs
 * and show the window. OnEnable dequeues one entry and fills the icon, name and description from
 * skill data or from the function table. FixedUpdate enables the close button after
 * m_buttonEnableTime and starts the closing tween after m_startDelay. CloseUI reopens the window
 * while entries remain, so queued unlocks are shown one after another.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Reflection;
using GCGame.Table;// for skill ui update
using GCGame.UI;// for skill ui update
using GCGame;


class UnlockUI : UIControllerBase<UnlockUI>
{
		/// <summary>
		/// 解锁类型
		/// </summary>
		public enum UnlockType
		{
				Skill,
				Function,
		}

		public class UnlockArgs
		{
				public UnlockType unLockType;
				public int arg1;
				public int arg2;
				public UnlockArgs(UnlockType unLockType, int arg1, int arg2)
				{
						this.unLockType = unLockType;
						this.arg1 = arg1;
						this.arg2 = arg2;
				}
		}

		public UIAtlas SkillAtals;
		public UIAtlas FunctionIconAtlas;
		public UISprite m_Description;
		public UISprite m_skillSprite;
		public UILabel m_skillName;
		
		/// <summary>
		/// Static, so queued entries persist while the window is closed and are shared by every
		/// instance.
		/// </summary>
		public static Queue<UnlockArgs> AllNeedUnLockCall = new Queue<UnlockArgs>();
		public UIButtonMessage m_buttonMessage;
		public TweenScale m_tweenScale;
		public GameObject m_textGameObject;
		public int m_buttonEnableTime = 1;
		public float m_startDelay = 3;
		public UnlockArgs currentArgs;
		/// <summary>
		/// Accumulated in FixedUpdate; m_IsPlaying makes ScaleCloseUI start the closing tween only
		/// once.
		/// </summary>
		private float m_time = 0;
		private bool m_IsPlaying = false;


		void OnEnable()
		{
				SetInstance(this);
				// When the queue is empty, currentArgs keeps its previous entry and that entry is
				// shown again.
				if (AllNeedUnLockCall.Count > 0)
				{
						currentArgs = AllNeedUnLockCall.Dequeue();
				}
				if(currentArgs != null)
				{
					
						if (currentArgs.unLockType == UnlockType.Function)
						{
								//Set the function Atlas
								m_skillSprite.atlas = FunctionIconAtlas;
								SetFunctionData();
						}
						else if (currentArgs.unLockType == UnlockType.Skill)
						{
								m_skillSprite.atlas = SkillAtals;
								SetSkillData();
						}
				}
				
		}

		void OnDisable()
		{
				SetInstance(null);
		}
		
		private void SetSkillData()
		{
				// Only the skill path disables the button here; FixedUpdate enables it again
				// later.
				m_buttonMessage.enabled = false;
				ClientCI clientCI = ClientNetMng.GetInstance().clientCI;
				
				if (clientCI == null)
								return;
				
				// A negative result or a missing learned-skill record returns early, so the icon
				// and name from the previous entry stay.
				int learnSkillID = clientCI.GetAtb(3);
				
				if (learnSkillID < 0)
								return;
				
				//查找已学习的技能
				SkillLearn skillData = GameManager.gameManager.MethodManager.GetModelPlayerLearnSkillsByID(learnSkillID);     
				
				if (skillData == null)
								return;
						
				// The icon and name come from arg1, the queued skill id, not from learnSkillID.
				var skillInfo =	GameManager.gameManager.MethodManager.GetModelPlayerSkillByID(currentArgs.arg1);       
				
				if(skillInfo != null)
				{
						m_skillSprite.spriteName = skillInfo.skillIconID;
						m_skillName.text = skillInfo.skillName;
						m_Description.spriteName = "jiesuo_jineng";
						m_skillSprite.MakePixelPerfect();
				}
		}


		private void SetFunctionData()
		{
				Tab_GameFunctionOpenFlag record = TableManager.GetGameFunctionOpenFlagByID( currentArgs.arg1, 0);

			  if (record != null)
				{
						m_skillName.text = record.FunctionName;
						m_skillSprite.spriteName = record.FunctionIcon;
						m_Description.spriteName = "jiesuo_gongneng";
						m_skillSprite.MakePixelPerfect();
				}

		}

		public void ScaleCloseUI()
		{
				if (m_IsPlaying)
						return;
				m_IsPlaying = true;
				m_textGameObject.SetActive(false);
				m_tweenScale.ResetToBeginning();
				m_tweenScale.PlayForward();
		}

		public void CloseUI(GameObject obj)
		{
				if (currentArgs != null && currentArgs.unLockType == UnlockType.Function)
				{
						// For function unlocks, the newbie guide is notified with the function id
						// before the window closes.
						Singleton<NewBieGuideManager>.Instance.ClickEvent_Trigger(NewBieGuideManager.FunctionOpen, currentArgs.arg1);
				}
				if (AllNeedUnLockCall.Count > 0)
				{
						// Closing and then showing again runs OnEnable once more, which dequeues
						// the next entry.
						UIManager.CloseUI(UIInfo.SkillUnlockUIRoot);
						UIManager.ShowUI(UIInfo.SkillUnlockUIRoot);

				}
				else
				{
						UIManager.CloseUI(UIInfo.SkillUnlockUIRoot);
				}
		}

		public static void ShowSillUnLockUI(int skillId, int skillLevel)
		{
				// Only the first learn (level 1) gets a popup. Attack and sideway skills are
				// skipped, but an unknown skill id (null info) is still queued.
				if (skillLevel != 1)
				{
						return;
				}

				ModelPlayerSkill skillInfo = GameManager.gameManager.MethodManager.GetModelPlayerSkillByID(skillId);
				
				if (skillInfo != null)
				{
						if (skillInfo.skillType == GlobalDefine.SkillType.SKILLTYPE_ATTACK || skillInfo.skillType == GlobalDefine.SkillType.SKILLTYPE_SIDEWAY)
						{
								return;
						}
				}


				AllNeedUnLockCall.Enqueue(new UnlockArgs(UnlockType.Skill, skillId, skillLevel));

				UIManager.ShowUI(UIInfo.SkillUnlockUIRoot);
		}


		public static void ShowFunctionUnLockUI(int functionId)
		{
				// Function unlocks carry no level, so arg2 is 0.
				AllNeedUnLockCall.Enqueue(new UnlockArgs(UnlockType.Function, functionId, 0));
				UIManager.ShowUI(UIInfo.SkillUnlockUIRoot);

		}
		private void FixedUpdate()
		{
				// Time.deltaTime inside FixedUpdate gives the fixed step. With the defaults, the
				// button is enabled once m_time reaches 1, and the close tween starts once m_time
				// passes 3.
				m_time += Time.deltaTime;
				if (m_time >= m_buttonEnableTime)
				{
						m_buttonMessage.enabled = true;
				}
				if (m_time > m_startDelay)
				{
						ScaleCloseUI();
				}
		}
}
