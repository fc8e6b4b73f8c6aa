/*
 * An NGUI tweener that animates a UISprite's width and height from `from` to `to` by linear
 * interpolation. Reading value without a cached UISprite gives zero, and writing it then does
 * nothing.
 */
using UnityEngine;

public class UITweenSpriteSize : UITweener
{
	private UISprite mSprite;
	public Vector2 from = Vector2.one;
	public Vector2 to = Vector2.one;

	public UISprite cachedSprite
	{
		get
		{
            if (mSprite == null)
            {
                mSprite = gameObject.GetComponent<UISprite>();
            }
			return mSprite;
		}
	}

	public Vector2 value
	{
        get
        {
            // This reads mSprite, not cachedSprite, so it depends on Awake having found the
            // sprite.
            if (mSprite == null) 
            { 
                return Vector2.zero; 
            }
            else
            {
                return new Vector2(mSprite.width, mSprite.height);
            }
        }
        set
        {
            if (mSprite == null)
            {
                return;
            }
            // Casting truncates, so a tweened 99.9 sets a width of 99.
            mSprite.width = (int)value.x;
            mSprite.height = (int)value.y;
        }
	}

    public void Awake()
    {
        mSprite = gameObject.GetComponent<UISprite>();
    }

	protected  override void OnUpdate (float factor, bool isFinished) { 
		value = from * (1f - factor) + to * factor; 
	}

	/// <summary>
	/// Start the tweening operation.
	/// </summary>
	static public UITweenSpriteSize Begin (GameObject go, float duration, Vector2 fromSpriteSize , Vector2 toSpriteSize)
	{
		UITweenSpriteSize comp = UITweener.Begin<UITweenSpriteSize>(go, duration);
		comp.from = fromSpriteSize;
		comp.to = toSpriteSize;

		// A duration of zero or less jumps straight to the end size and disables the tween.
		if (duration <= 0f)
		{
			comp.Sample(1f, true);
			comp.enabled = false;
		}
		return comp;
	}

	[ContextMenu("Set 'From' to current value")]
	public override void SetStartToCurrentValue () { from = value; }

	[ContextMenu("Set 'To' to current value")]
	public override void SetEndToCurrentValue () { to = value; }

	[ContextMenu("Assume value of 'From'")]
	void SetCurrentValueToStart () { value = from; }

	[ContextMenu("Assume value of 'To'")]
	void SetCurrentValueToEnd () { value = to; }
}
