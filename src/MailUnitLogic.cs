/*
 * Shows one row of the mail list. SetUnitData binds the row to a mail identity and fills in the
 * read icon, selection mark, title, creation date and validity days. RefreshData later redraws all
 * of these except the date. Clicks are passed back to the shared ClientMailManager and the mail
 * menu.
 */
using UnityEngine;
using GCGame;
public class MailUnitLogic : MonoBehaviour {
	
	public UISprite haveread;
	public UISprite choose;
	public UILabel title;
	public UILabel createtime;
	public UILabel timelimit;
	public MailID mailID;
	public UISprite curread;
	
	public void OnClickCancelChoose()
	{
		choose.gameObject.SetActive(false);
		Singleton<ClientMailManager>.Instance.SetChooseStatus(mailID,false);
	}
	
	/// <summary>
	/// Ignores rows whose mail is gone; the read icon changes only visually here.
	/// </summary>
	public void OnClickUnit()
	{
		if (!Singleton<ClientMailManager>.Instance.m_List.ContainsKey(mailID))
		{
			return;
		}
		haveread.spriteName = "mailicon_readed";
		
		if(MenuMailLogic.instance!=null)
		{
			MenuMailLogic.instance.ChangeChoose(mailID);
		}
	}
	
	public void SetUnitData(MailID _mailID,SMailUnit pUnit)
	{
		mailID = _mailID;
		
		if(pUnit.type == 1)
		{
			haveread.spriteName = "mailicon_unread";
		}
		else
		{
			haveread.spriteName = "mailicon_readed";
		}
		
		if(pUnit.bChoose)
		{
			choose.gameObject.SetActive(true);
		}
		else
		{
			choose.gameObject.SetActive(false);
		}
			
		title.text = pUnit.title;
        // createtime counts seconds since 1970-01-01, which ToLocalTime treats as UTC. For
        // example, 86400 gives 1970.1.2 before the local shift, with no zero padding.
        double dVal = (double)mailID.createtime;
		double newVal = System.Convert.ToDouble(dVal);
		System.DateTime dt= new System.DateTime(1970,1,1,0,0,0,System.DateTimeKind.Unspecified);
		System.DateTime dt2=dt.AddSeconds(newVal);
		dt2 = dt2.ToLocalTime();
		createtime.text = dt2.Year.ToString() + "." + dt2.Month.ToString() + "." + dt2.Day.ToString();
		timelimit.text = "有效期" + pUnit.timelimit.ToString() + "天";
		
	}
	
	public void RefreshData(SMailUnit pUnit)
	{
		if(pUnit.type == 1)
		{
			haveread.spriteName = "mailicon_unread";
		}
		else
		{
			haveread.spriteName = "mailicon_readed";
		}
		
		if(pUnit.bChoose)
		{
			choose.gameObject.SetActive(true);
		}
		else
		{
			choose.gameObject.SetActive(false);
		}
			
		title.text = pUnit.title;
		timelimit.text = "有效期" + pUnit.timelimit.ToString() + "天";
	}
}
