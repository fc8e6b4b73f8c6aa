/*
 * Represents one row of the main-screen chat list, made of a channel label, a content label, an
 * emotion-sprite holder and a voice icon. CreateItem clones the template under a parent, ClearData
 * resets the row, and SetChatMainItemData fills it. GetItemHeight reports the printed content
 * height that the list uses to stack rows.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

	public class ChatmainItem : MonoBehaviour
	{
		public UILabel lbChannel;
		public UILabel lbContent;

		public GameObject spEmotion;

		public GameObject spVoice;

		public void ClearData()
		{
			this.lbChannel.text = string.Empty;
			this.lbContent.text = string.Empty;
			List<UISprite> list = null;
			// Borrows a pooled list with capacity hint 20 to collect sprites, including inactive
			// ones, then returns it to the pool once they are destroyed.
			ListPool.Instance.Get<UISprite>(out list, 20);
			spEmotion.GetComponentsInChildren<UISprite>(true, list);
			for (int i = 0; i < list.Count; i++)
			{
				UnityEngine.Object.DestroyObject(list[i].gameObject);
			}
			ListPool.Instance.Remove<UISprite>(list);
		}

		public void SetChatMainItemData(ChatMainItemData itemData)
		{
			this.lbChannel.text = itemData.channelName;
			if (itemData.isHaveVoice)
			{
				spVoice.SetActive(true);
				// Places the voice icon just past the printed end of the content text. For
				// example, content at x 10 printing 120 wide puts the icon at x 130.
				spVoice.transform.localPosition = this.lbContent.transform.localPosition + new Vector3(this.lbContent.printedSize.x, 0f, 0f);
			}
			else 
			{
				spVoice.SetActive(false);
			}
		}

		public float GetItemHeight()
		{
			// The height follows the printed text layout, so longer wrapped content takes more
			// vertical space.
			return this.lbContent.printedSize.y;
		}

		public ChatmainItem CreateItem(GameObject grid, GameObject resItem)
		{
			// The template is cloned under grid. A clone without a ChatmainItem component is
			// destroyed, and null is returned.
			GameObject gameObject = GCGame.Utils.BindObjToParent(resItem, grid, null);
			if (null == gameObject)
			{
				DebugLogger.LogError("CreateItem, curItem error!");
			}
			ChatmainItem component = gameObject.GetComponent<ChatmainItem>();
			if (null == component)
			{
				DebugLogger.LogError("MEMBERITEMUE list item error!");
				ResourceManager.DestroyResource(ref gameObject, false);
				return null;
			}
			return component;
		}
	}
