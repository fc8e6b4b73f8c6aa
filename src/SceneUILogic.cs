/*
 * Polls the network slot status on every frame to report breaks, reconnects and interruptions,
 * then mirrors the client's four automation flags (path search, fighting, mining, following) into
 * the main UI indicator. The local flag copies are compared with the client's each frame, and the
 * indicator widgets are rewritten only when one of them has changed. Awake registers the static
 * instance and hides the indicator sprite. The button handlers start or stop auto fighting through
 * the player's client object. RefreshEffectQuanlity changes the fight effect only while auto
 * fighting is active.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;

public class SceneUILogic : MonoBehaviour
{
		/// <summary>
		/// Set in Awake, so the most recently awakened component is the one referenced; it is not
		/// cleared here on destroy.
		/// </summary>
		public static SceneUILogic instance;
		public UIButton AutoFightOn;
		public UIButton AutoFightOff;
		public UISprite AutoFightSprite;
		public UILabel AutoLabel;
		public GameObject AutoFight;
		public GameObject AutoSearch;
		public GameObject AutoMini;
		public GameObject AutoFollow;

		//特效打开-自动战斗
		public GameObject EffectAutoFight;

		/// <summary>
		/// Last-seen copies of the client flags; Update compares each one against clientCI and sets
		/// bChange on any difference.
		/// </summary>
		private bool isAutoFighting = false;
		private bool isAutoMining = false;
		private bool isAutoSearching = false;
		private bool isAutoFollowing = false;
		//网络
		private bool isReconnecting = false;
		private ClientCha playerCha = null;
		
		/// <summary>
		/// Fetched lazily from ObjManager; while the player is null the lookup is retried on every
		/// access, and once found it is cached.
		/// </summary>
		private ClientCha PlayerCha
		{
				get
				{
						if (playerCha == null)					
						{
								playerCha = Singleton<ObjManager>.GetInstance().PlayerCha;
								return playerCha;
						}
						return playerCha;
				}
		}
		
		public void Awake()
		{ 
				instance = this;
				// The indicator starts hidden by zero scale; Update restores it to scale one when
				// any automation flag turns on.
				AutoFightSprite.transform.localScale = Vector3.zero;
		}

		private void Update()
		{
				//网络判断
				int slotStatus = ClientNetMng.GetSlotStatus();
				// Thresholds: below 50 while reconnecting reports a reconnect; exactly 50 when not
				// reconnecting reports a break and enters reconnecting; above 100 while
				// reconnecting reports an interrupt and leaves it. For example, statuses 50, 50,
				// 30 give one break and then one reconnect.
				if(slotStatus < 50 && isReconnecting == true)
				{
						ClientCI.OnNetReConnected();
						isReconnecting = false;
							
						if( NetConnectUILogic.Instance != null )
						{
								NetConnectUILogic.Instance.SetConnectState( NetConnectState.NetConnect );
						}
						
				}
				else if(slotStatus == 50 && isReconnecting == false)
				{
						ClientCI.OnNetBreak();
						
						if( NetConnectUILogic.Instance != null )
						{
								NetConnectUILogic.Instance.SetConnectState( NetConnectState.NetBreak );
						}
						isReconnecting = true;
				}
				else if(slotStatus > 100 && isReconnecting == true )
				{
						ClientCI.OnNetBreak();
						isReconnecting = false;
						
						if( NetConnectUILogic.Instance != null )
						{
								NetConnectUILogic.Instance.SetConnectState( NetConnectState.NetInterrupt );
						}
				}

				// Scene 14 skips only the automation indicator; the network handling above has
				// already run.
				if(GameManager.gameManager.RunningScene == 14)
						return;

				if (PlayerCha != null)
				{
						// 跑步和自动战斗状态改变，效果也会改变
						
						// 自动寻路
						bool bChange = false;
						
						if (isAutoSearching != ClientNetMng.GetInstance().clientCI.isAutoSearching)
						{
								isAutoSearching = ClientNetMng.GetInstance().clientCI.isAutoSearching;
								bChange = true;
						}
						
						//自动战斗
						if (isAutoFighting != ClientNetMng.GetInstance().clientCI.isAutoFighting)
						{
								isAutoFighting = ClientNetMng.GetInstance().clientCI.isAutoFighting;
								bChange = true;
						}
							
						//自动挖矿
						if (isAutoMining != ClientNetMng.GetInstance().clientCI.isAutoMining)
						{
								isAutoMining = ClientNetMng.GetInstance().clientCI.isAutoMining;
								bChange = true;
						}
						
						//自动跟随
						if (isAutoFollowing != ClientNetMng.GetInstance().clientCI.isAutoFollowing)
						{
								isAutoFollowing = ClientNetMng.GetInstance().clientCI.isAutoFollowing;
								bChange = true;
						}
						
						if (bChange)
						{
								
								if (isAutoFighting || isAutoMining || isAutoSearching || isAutoFollowing)
								{
										// AutoLabel is hidden in both branches; only the sprite's
										// visibility depends on the flags.
										AutoLabel.transform.localScale = Vector3.zero;
										AutoFightSprite.transform.localScale = Vector3.one;
								}
								else
								{
										AutoLabel.transform.localScale = Vector3.zero;
										AutoFightSprite.transform.localScale = Vector3.zero;
								}
								
								// The blocks below run in order, so when several flags are set the
								// later one decides the panels and sprite: following, then
								// fighting, then mining, then searching. For example, searching
								// and fighting together leave only AutoFight active. With no flag
								// set, the panels keep their previous state.
								if (isAutoSearching)
								{
										AutoFightSprite.spriteName = "mainui_autoxunlu";
										AutoMini.SetActive(false);
										AutoFight.SetActive(false);
										AutoSearch.SetActive(true);
										AutoFollow.SetActive(false);
								}
								
								if (isAutoMining)
								{
										AutoFightSprite.spriteName = "mainui_autofight";
										AutoFight.SetActive(false);
										AutoSearch.SetActive(false);
										AutoMini.SetActive(true);
										AutoFollow.SetActive(false);
								}
								
								// 自动战斗
								if (isAutoFighting)
								{
										AutoFightOn.gameObject.SetActive(false);
										AutoFightOff.gameObject.SetActive(true);


									// The fight effect appears only when the SceneSmallObjDisable
									// quality setting is 2 or higher.
									if(EngineEffectsInterface.GetSingleEffectQualityConf(SingleEffectQualityConf.SceneSmallObjDisable) < 2)
									{
										EffectAutoFight.SetActive(false);
									}
									else
									{
										EffectAutoFight.SetActive(true);
									}

										AutoFightSprite.spriteName = "mainui_autofight";
										AutoMini.SetActive(false);
										AutoSearch.SetActive(false);
										AutoFight.SetActive(true);
										AutoFollow.SetActive(false);
								}
								else
								{
										AutoFightOn.gameObject.SetActive(true);
										AutoFightOff.gameObject.SetActive(false);
								}
								
								if (isAutoFollowing)
								{
										AutoFightSprite.spriteName = "mainui_autofight";
										AutoFight.SetActive(false);
										AutoSearch.SetActive(false);
										AutoMini.SetActive(false);
										AutoFollow.SetActive(true);
								}
						}
				}
		}
		
		public void FinishAutoFight()
		{
				// Does nothing when the player or its client object is not available yet.
				if (PlayerCha != null && PlayerCha.GetClientCI() != null)
						PlayerCha.GetClientCI().StopAutoFight();
		}
		
		public void BeginAutoFight()
		{
				if (PlayerCha != null && PlayerCha.GetClientCI() != null)
						PlayerCha.GetClientCI().BeginAutoFight(null);
		}

		//战斗效果 打开关闭
		public void RefreshEffectQuanlity(bool isClose)
		{
				// Ignored unless auto fighting is on, so a quality change cannot show the effect
				// while idle.
				if (!isAutoFighting)
				{
						return;
				}

				if (isClose)
				{
						EffectAutoFight.SetActive(false);
				}
				else
				{
						EffectAutoFight.SetActive(true);
				}
		}
}
