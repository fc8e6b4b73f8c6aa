/*
 * Tints a sprite by a progress value, blending between neighbouring entries of colors while
 * keeping the sprite's own alpha.
 */
using UnityEngine;

/// <summary>
/// Simple example script that changes the color of the slider's widgets.
/// </summary>

[AddComponentMenu("NGUI/Examples/Slider Colors")]
public class UISliderColors : MonoBehaviour
{
	public UISprite sprite;
	public Color[] colors = new Color[] { Color.red, Color.yellow, Color.green };

	UIProgressBar mBar;
	UIBasicSprite mSprite;

	void Start()
	{
		mBar = GetComponent<UIProgressBar>();
		mSprite = GetComponent<UIBasicSprite>();
		Update();
	}

	void Update ()
	{
		if (sprite == null || colors.Length == 0) return;

		// Without a UIProgressBar, the fill amount of this object's sprite supplies the value.
		float val = (mBar != null) ? mBar.value : mSprite.fillAmount;
		// With three colors, a value of 0.75 becomes 1.5: index 1 and fraction 0.5, halfway from
		// yellow to green.
		val *= (colors.Length - 1);

		int index = Mathf.FloorToInt(val);
		Color c = colors[0];

		if(index >= 0)
		{
			if (index + 1 < colors.Length)
			{
				float f = val - index;
				c = Color.Lerp(colors[index], colors[index + 1], f);
			}
			else if (index < colors.Length)
			{
				c = colors[index];
			}
			else
			{
				// Values above 1 give an index past the end and use the last color; a negative
				// index keeps colors[0].
				c = colors[colors.Length - 1];
			}
		}
		
		// The sprite's existing alpha is carried over, so only its hue changes.
		c.a = sprite.color.a;
		sprite.color = c;
	}
}
