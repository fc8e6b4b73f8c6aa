/*
 * A tip window that shows one sprite and closes itself after a set time. OnOpenWindow is the open
 * callback: it sets the sprite name and schedules CloseSpriteTips through the static instance. The
 * scale-tween finish callbacks chain into the second and third tweens.
 */
using UnityEngine;

/// <summary>
/// 由文字提示组成的提示
/// </summary>
public class SimpleSpriteTips : MonoBehaviour
{
		private static SimpleSpriteTips m_Instance = null;
		
		public TweenScale[] lableGameObject;
		public UISprite TipsSprite;
		
		public class SimpleSpriteTipsInfo
		{
				public string SimpleSpriteTipsSpr;
				public float SimpleSpriteTipsTime;
		}
		
		public static SimpleSpriteTips Instance()
		{
				return m_Instance;
		}
		
		void Awake()
		{
				m_Instance = this;
		}
		
		void Start()
		{
				// Replaces the inspector array with every TweenScale in the children, including
				// inactive ones; ScaleFinished assumes there are at least two.
				lableGameObject = gameObject.GetComponentsInChildren<TweenScale>(true);
		}
		
		void OnDestroy()
		{
				m_Instance = null;
		}        
		
		public static void OnOpenWindow(bool bSuccess, System.Object info)
		{
				if (!bSuccess)
						return;
						
				SimpleSpriteTipsInfo SimpleSpriteTipsInfo = info as SimpleSpriteTipsInfo;
				
				if (SimpleSpriteTipsInfo != null)
				{
						if (m_Instance != null)
						{
								m_Instance.TipsSprite.spriteName = SimpleSpriteTipsInfo.SimpleSpriteTipsSpr;
								// Invoke schedules the method by its name string, so renaming
								// CloseSpriteTips would stop the window from closing, with no
								// compile error.
								m_Instance.Invoke("CloseSpriteTips", SimpleSpriteTipsInfo.SimpleSpriteTipsTime);
						}
				}
		}
		
		public void CloseSpriteTips()
		{
				UIManager.CloseUI(UIInfo.SimpleSpriteTips);
		}
		
		public void ScaleFinished()
		{
				lableGameObject[1].ResetToBeginning();
				lableGameObject[1].Play(true);
		}
		
		public void Scale2Finished()
		{
				// The third tween is optional, unlike the second.
				if (lableGameObject.Length >= 3)
				{
						lableGameObject[2].ResetToBeginning();
						lableGameObject[2].Play(true);
				}
		}
}
