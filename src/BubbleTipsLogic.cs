/*
 * Holds the bubble's label and background and exposes the live instance, which is null again once
 * destroyed.
 */
using UnityEngine;

public class BubbleTipsLogic : MonoBehaviour {

	//引用气泡label
	public UILabel uiLabel;
	//引用气泡背景
	public UISprite uiSprite;

	// Singleton 实例
	private static BubbleTipsLogic m_Instance = null;

	private void Awake()
	{
		m_Instance = this;
	}
	
	
	private void OnDestroy()
	{
		m_Instance = null;
	}

	// 获取本实例
	public static BubbleTipsLogic Instance()
	{
		return m_Instance;
	}
}
