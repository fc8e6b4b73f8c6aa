/*
 * Keeps the client's mail list, keyed by mail identity, and turns user actions on it into mail
 * requests to the server. Read, take-attachment and delete actions each send one packet listing
 * the affected identities and a request type. UpdateMail and DelMail apply the server's changes
 * locally and mirror them into the mail menu when it is open. curread is the mail being viewed and
 * LastGet the mail whose attachment was last taken singly; UpdateMail uses LastGet to offer
 * deleting a mail once it is emptied.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Equality is by value, so a freshly built MailID with the same three fields finds an existing
/// entry in m_List.
/// </summary>
public class MailID
{
	public int serverID;
	public int createtime;
	public int sequence;
	
	public MailID()
	{
		
	}
	
	public override bool  Equals(object other)
	{
		if(other is MailID)
		{
			return 	(this.serverID 	  == ((MailID)other).serverID 	 && 
					 this.createtime == ((MailID)other).createtime  && 
					 this.sequence	 == ((MailID)other).sequence);
		}
		else
		{
			return false;
		}
	}
	
	/// <summary>
	/// Hashes the decimal fields joined as text, so equal identities hash equally; for example 1,
	/// 23, 4 gives "1234".
	/// </summary>
	public override int GetHashCode()
	{
		string mailid = serverID.ToString() + createtime.ToString() + sequence.ToString();
		return mailid.GetHashCode();
	}
}

/// <summary>
/// A type below 2 counts as unread, and ReadMail sets it to 2. Only itemlist[0,0] is checked when
/// deciding whether any item attachment is present.
/// </summary>
public class SMailUnit
{
	public 	int type = 0;
	public	int timelimit;	//unit day 
	public  int yuanbao;
	public  int diamond;
	public  int money;
	public  int[,] itemlist = new int[5,2];
	public  string title;
	public  string text;
	public  bool bChoose = false;
}

public class ClientMailManager {
	#region Mail
	public 	MailID curread = null;
	public 	MailID LastGet = null;
	public  Dictionary<MailID,SMailUnit> m_List = new Dictionary<MailID,SMailUnit>();
	
	/// <summary>
	/// Returns true as soon as one mail has a type below 2; an empty list gives false.
	/// </summary>
	public bool IsHavaUnreadMail()
	{
		foreach(KeyValuePair<MailID,SMailUnit> unit in m_List)
		{
			if(unit.Value.type < 2)
			{
				return true;
			}
		}
		return false;
	}
	
	/// <summary>
	/// Callback for the confirm box raised in UpdateMail. It sends a type 3 request for LastGet,
	/// but only if that mail is still listed and holds no diamond, money or first item.
	/// </summary>
	private void MsgBoxAskToDel()
	{
		if(LastGet != null && m_List.ContainsKey(LastGet))
		{
			if(m_List[LastGet].diamond!=0 || m_List[LastGet].money!=0 || m_List[LastGet].itemlist[0,0]!=0)
			{
				return;
			}
			
			CG_Mail cgMail = (CG_Mail)PacketDistributed.CreatePacket(MessageID.PACKET_CG_MAIL);
			SMailIDPB sMailIDPB = new SMailIDPB();
			sMailIDPB.ServerID 		= LastGet.serverID;
			sMailIDPB.Createtime 	= LastGet.createtime;
			sMailIDPB.Sequence 		= LastGet.sequence;
			cgMail.AddMailID(sMailIDPB);
			cgMail.SetType(3);
			cgMail.SendPacket(true);
		}
	}
	
	public void UpdateMail(MailID mailID,SMailUnit unit)
	{
		// The prompt test reads LastGet's stored values, so it must run before the assignment
		// below overwrites them. The prompt opens when that mail held money, yuanbao or an item
		// and the incoming unit holds none.
		if(m_List.ContainsKey(mailID))
		{
			if(LastGet != null && m_List.ContainsKey(LastGet))
			{
				if(m_List[LastGet].money>0 || m_List[LastGet].yuanbao>0 || m_List[LastGet].itemlist[0,0]>0)
				{
					if(unit.money==0 && unit.yuanbao==0 && unit.itemlist[0,0]==0)
					{
						MessageBoxLogic.OpenOKCancelBox(
							GCGame.Utils.GetDicByID(5579),string.Empty,
							new EventDelegate.Callback(this.MsgBoxAskToDel),null,-1,
							MessageBoxLogic.PASSWORD.INVALID
							);
					}
				}
			}
			
			m_List[mailID] = unit;
			if(MenuMailLogic.instance!=null)
			{
				MenuMailLogic.instance.RefreshMailUnit(mailID,unit);
				if(mailID.Equals(curread))
				{
					MenuMailLogic.instance.money.text = unit.money.ToString();
					MenuMailLogic.instance.yuanbao.text = unit.yuanbao.ToString();
					MenuMailLogic.instance.ShowItemList(unit.itemlist[0,0]!=0 ? true:false);
				}
			}
		}
		else
		{
			// A new key adds a row and re-lays out the grid so the row appears in place.
			m_List.Add(mailID,unit);
			if(MenuMailLogic.instance!=null)
			{
				MenuMailLogic.instance.AddMailUnit(mailID,unit);
				MenuMailLogic.instance.mailcount.text = m_List.Count.ToString()+"/25";
				MenuMailLogic.instance.MailListGrid.gameObject.GetComponent<UIGrid>().repositionNow = true;
				MenuMailLogic.instance.MailListGrid.gameObject.GetComponent<UIGrid>().Reposition();
			}
		}	
	}
	
	public void ChooseAllMail(bool bChoose)
	{
		foreach(KeyValuePair<MailID,SMailUnit> unit in m_List)
		{
			SetChooseStatus(unit.Key,bChoose);
		}
	}
	
	/// <summary>
	/// Clearing LastGet here means UpdateMail raises no delete prompt for mails taken in this
	/// batch.
	/// </summary>
	public void GetMutliMailAttachment()
	{
		LastGet = null;
		CG_Mail cgMail = (CG_Mail)PacketDistributed.CreatePacket(MessageID.PACKET_CG_MAIL);
		foreach(KeyValuePair<MailID,SMailUnit> unit in m_List)
		{
			if(unit.Value.bChoose)
			{
				SMailIDPB sMailIDPB = new SMailIDPB();
				sMailIDPB.ServerID 		= unit.Key.serverID;
				sMailIDPB.Createtime 	= unit.Key.createtime;
				sMailIDPB.Sequence 		= unit.Key.sequence;
				cgMail.AddMailID(sMailIDPB);
			}
		}
		cgMail.SetType(2);
		cgMail.SendPacket(true);
	}
	
	public void GetOneMailAttachment()
	{
		if(!m_List.ContainsKey(curread))
		{
			return;
		}
		
		// A mail with nothing to take only shows a notice. Otherwise it is stored as LastGet
		// before the request, so UpdateMail can later compare its old attachments with the
		// incoming ones.
		if(m_List[curread].diamond==0 && m_List[curread].money==0 && m_List[curread].itemlist[0,0]==0)
		{
			CentreNoticeLogic.AddNotice(5349);
			return;
		}
		
		LastGet = curread;
		
		CG_Mail cgMail = (CG_Mail)PacketDistributed.CreatePacket(MessageID.PACKET_CG_MAIL);
		SMailIDPB sMailIDPB = new SMailIDPB();
		sMailIDPB.ServerID 		= curread.serverID;
		sMailIDPB.Createtime 	= curread.createtime;
		sMailIDPB.Sequence 		= curread.sequence;
		cgMail.AddMailID(sMailIDPB);
		cgMail.SetType(2);
		cgMail.SendPacket(true);
	}
	
	public void ReadMail(MailID mailID)
	{
		if(!m_List.ContainsKey(mailID))
		{
			return;
		}
		
		// A type above 1 means the mail was already read, so no request is sent. The local type is
		// set first, so IsHavaUnreadMail no longer counts this mail.
		if(m_List[mailID].type > 1)
		{
			return;
		}
		
		SetMailType(mailID,2);
		
		//ask server to sync data
		CG_Mail cgMail = (CG_Mail)PacketDistributed.CreatePacket(MessageID.PACKET_CG_MAIL);
		SMailIDPB sMailIDPB = new SMailIDPB();
		sMailIDPB.ServerID 		= mailID.serverID;
		sMailIDPB.Createtime 	= mailID.createtime;
		sMailIDPB.Sequence 		= mailID.sequence;
		cgMail.AddMailID(sMailIDPB);
		cgMail.SetType(1);
		cgMail.SendPacket(true);
	}
	
	public void SetMailType(MailID mailID,int type)
	{
		if(m_List.ContainsKey(mailID))
		{
			m_List[mailID].type = type;
		}
	}
	
	/// <summary>
	/// Removes the mail locally only and sends nothing; it also hides the detail panel if that mail
	/// was open.
	/// </summary>
	public void DelMail(MailID mailID)
	{
		if(m_List.ContainsKey(mailID))
		{
			m_List.Remove(mailID);
			if(MenuMailLogic.instance!=null)
			{
				MenuMailLogic.instance.DelMailUnit(mailID);
				if(mailID.Equals(curread))
				{
					MenuMailLogic.instance.CurReadMailObj.SetActive(false);
				}
				MenuMailLogic.instance.mailcount.text = m_List.Count.ToString()+"/25";
			}
		}	
	}
		
	public void DelOneMail()
	{
		if(!m_List.ContainsKey(curread))
		{
			return;
		}
		
		if(m_List[curread].diamond!=0 || m_List[curread].money!=0 || m_List[curread].itemlist[0,0]!=0)
		{
			CentreNoticeLogic.AddNotice(5350);
			return; //可领取附件邮件不能删除 （要删除请先领取附件）
		}
		
		//ask server to sync data
		CG_Mail cgMail = (CG_Mail)PacketDistributed.CreatePacket(MessageID.PACKET_CG_MAIL);
		SMailIDPB sMailIDPB = new SMailIDPB();
		sMailIDPB.ServerID 		= curread.serverID;
		sMailIDPB.Createtime 	= curread.createtime;
		sMailIDPB.Sequence 		= curread.sequence;
		cgMail.AddMailID(sMailIDPB);
		cgMail.SetType(3);
		cgMail.SendPacket(true);
	}
	
	public void DelMutliMail()
	{
		CG_Mail cgMail = (CG_Mail)PacketDistributed.CreatePacket(MessageID.PACKET_CG_MAIL);
		// One chosen mail that still has an attachment aborts the whole batch: the partly built
		// packet is dropped and nothing is sent.
		foreach(KeyValuePair<MailID,SMailUnit> unit in m_List)
		{
			if(unit.Value.bChoose)
			{
				if(unit.Value.diamond!=0 || unit.Value.money!=0 || unit.Value.itemlist[0,0]!=0)
				{
					CentreNoticeLogic.AddNotice(5350);
					return;  //在批量删除中，具有未领取的附件，请领取附件后进行删除
				}
				
				SMailIDPB sMailIDPB = new SMailIDPB();
				sMailIDPB.ServerID 		= unit.Key.serverID;
				sMailIDPB.Createtime 	= unit.Key.createtime;
				sMailIDPB.Sequence 		= unit.Key.sequence;
				cgMail.AddMailID(sMailIDPB);
			}
		}
		cgMail.SetType(3);
		cgMail.SendPacket(true);
		
	}

	public void SetChooseStatus(MailID mailID,bool bChoose)
	{
		if(m_List.ContainsKey(mailID))
		{
			m_List[mailID].bChoose = bChoose;
			if(MenuMailLogic.instance!=null)
			{
				MenuMailLogic.instance.RefreshMailUnit(mailID,m_List[mailID]);
			}
		}
	}
	
	/// <summary>
	/// Returns null when the opened mail is no longer in the list.
	/// </summary>
	public SMailUnit GetCurReadMail()
	{
		if(m_List.ContainsKey(curread))
		{
			return m_List[curread];
		}
		else
		{
			return null;
		}
	}
	#endregion
}
