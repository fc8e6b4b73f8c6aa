/*
 * Places the items evenly on a circle and turns the whole ring one step per horizontal drag, using
 * a rotation tween. Drag starts a step only while no step is running. OnRotationFinished must be
 * called when the tween ends, to commit the new angle and index and allow the next drag.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIRoundGrid : MonoBehaviour
{
	public float radius = 300;
	float curAngle = 360;
	int sign = 1;
	public List<GameObject> itemList;
	public int beginIndex;
	public float offsetangle;
	public int cutCount = 18;
	public int speed = 50;
	public int viewCount = 1;
	bool bRounding;
	int curIndex;
	public TweenRotation tween;

	void Awake()
	{
        UIEventListener.Get(gameObject).onDrag = Drag;
		for(int i=0;i<itemList.Count;i++)
		{
            UIEventListener.Get(itemList[i]).onDrag = Drag;
		}
	}
	// Use this for initialization
	void Start ()
	{
		int totalCount = itemList.Count;
		if(totalCount == 0)
		{
			return;
		}
		float stepAngle = Mathf.PI * 2 / cutCount;
		for(int i=0;i<totalCount;i++)
		{
			// Angles start at the bottom of the circle: item 0 sits at (0, -radius), and later
			// items follow counterclockwise.
			float cosA = Mathf.Sin(stepAngle * i);
			float sinA = -Mathf.Cos(stepAngle * i);
			itemList[i].transform.localPosition = new Vector3(radius * cosA,radius * sinA,0);
		}
		// 360/cutCount is integer division, so cutCount 18 gives 20 degrees per step but cutCount
		// 7 gives 51.
		transform.localRotation = Quaternion.Euler(0,0,360/cutCount*beginIndex+offsetangle) * transform.localRotation;
		curAngle = 360/cutCount*beginIndex+offsetangle;
		curIndex = beginIndex;
	}

	public void Drag(GameObject go,Vector2 delta)
    {
		if(Mathf.Abs(delta.x) > 5 && !bRounding)
		{
			sign = (int)Mathf.Sign(delta.x);
			if(IsCanDrag(sign))
			{
				tween.from = new Vector3(0,0,curAngle);
				tween.to = new Vector3(0,0,curAngle + sign * 360/cutCount);
				tween.enabled = true;
				tween.ResetToBeginning();
				bRounding = true;
			}
		}
	}

	public void OnRotationFinished()
	{
		curAngle += sign * 360/cutCount;
		curIndex += sign;
		bRounding = false;
	}

	bool IsCanDrag(int dir)
	{
		int totalCount = itemList.Count;
		if(totalCount <= viewCount)
		{
			return false;
		}
		if(dir > 0)
		{
			if(curIndex >= beginIndex)
			{
				return false;
			}
		}
		else
		{
			// With 5 items, viewCount 1 and beginIndex 0, the index can fall to -4, while positive
			// drags stop at beginIndex.
			if(curIndex <= (beginIndex-(totalCount-viewCount)))
			{
				return false;
			}
		}
		return true;
	}
}
