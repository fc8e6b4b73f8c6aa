/*
 * Shows one buff's remaining time and localised name. InitBuffItem copies the buff's time and type
 * and fills both labels. FixedUpdate then counts the time down and rewrites the time label while
 * the time stays positive, leaving the last text in place once it runs out.
 */
using System.Linq;
using System.Text;
using UnityEngine;

public class UIBuffStateItem : MonoBehaviour 
{
	/// <summary>
	/// 这是一个buff状态项 ，也是一个预制件。
	/// </summary>
	
	public UISprite BuffSprite;              //buff图标
	                                                 //图标名称配置在LuaFramework/Resources/Lua/UIRelative/UIBuffState/UIBuffStateConfig
	public UILabel BuffTimeLabel;            //buff时间
	public UILabel BuffNameLabel;            //buff名称

	public float buffTime;                            //buff时间
	public int buffType;                              //buff类型id

	public readonly int secondsToDay = 24*60*60;    //时间常量

	public void InitBuffItem(Buff buff)
	{
		this.buffTime = buff.time;
		// The time is cut to whole seconds first, so 9.7 shows as "9.0S" until the first
		// FixedUpdate.
		this.BuffTimeLabel.text = GetBuffTimeLabelString((int)buffTime);
		this.BuffNameLabel.text = GCGame.Utils.GetDicByID(buff.buffTable.BuffName);
		this.buffType = buff.buffType;
	}

	/// <summary>
	/// 获取已转换时间字符串
	/// </summary>
	/// <returns></returns>
	private string GetBuffTimeLabelString (float fTime)
	{
		StringBuilder sb =  new StringBuilder ();
		int iTime = (int)fTime;
		// For example, 9.5 gives "9.5S", 125 gives "2M5S", 3725 gives "1H2M" and 90000 gives
		// "1D1H"; each band shows only its two largest units.
		if (fTime < 60)                  //少于1分钟时秒数带1位小数
		{
			sb.Append (fTime.ToString ("#0.0"));
			sb.Append ("S");
		} 
		else if (fTime < 60 * 60)        //少于1小时
		{
			sb.Append (iTime / 60);
			sb.Append ("M");
			sb.Append (iTime % 60);
			sb.Append ("S");
		} 
		else if (fTime < secondsToDay)   //少于1天
		{
			sb.Append (iTime / 3600);
			sb.Append ("H");
			sb.Append (iTime % 3600 / 60);
			sb.Append ("M");
		} 
		else
		{
			sb.Append (iTime / secondsToDay);     //超出1天以上
			sb.Append ("D");
			sb.Append (iTime % secondsToDay / 3600);
			sb.Append ("H");
		}
        return sb.ToString();
    }

	/// <summary>
	/// Mono调用的方法，每帧调用
	/// </summary>
	public void FixedUpdate ()
	{
		buffTime -= Time.deltaTime;
        if (buffTime > 0)
        {
            this.BuffTimeLabel.text = GetBuffTimeLabelString (this.buffTime);
        }
	}
}
