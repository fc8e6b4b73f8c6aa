/*
 * Builds a help window from a dictionary string marked up with angle-bracket tags.
 * SetHelpUIDictionaryID stores the text id and toggles the top bar button. ShowHelpUI opens the
 * window, and its callback finds this component and shows the stored id. The string is split into
 * tag and text pairs. Each pair either sets the title or adds a new text or subtitle label to the
 * UITable, which is then laid out again while the scroll view is reset.
 */
using UnityEngine;
using System.Text.RegularExpressions;

public class HelpUILogic : MonoBehaviour 
{
	//界面背景的高度和宽度
	public int HelpUIHeight = 400;
	public int HelpUIWidth = 500;
	//界面背景边缘至内容的距离
	public int HelpUISpace = 50;

	//帮助标题的文本引用
	public UILabel title;
	//内容显示框的引用
	public UIScrollView scrollView;
	//内容容器的引用：UITable
	public UITable uiTable;
	//统计UITable下有多少个子元素
	private int uiTableElementNum = 0;
		
	//包含界面背景的一个图片引用
	public	UISprite HelpUIBg;
	//添加帮助界面内容时使用的两个字体
	public UILabel normalText_Prefab;
	public UILabel subTitle_Prefab;

	//头部的起始和结束字符
	public char[] headInfoContent;

	//正则表达式
	public Regex AEqualsToB;

	public static HelpUILogic Instance = null;

	public static GameObject topBarBtn;

	// Use this for initialization
	void Start () 
	{
		// Instance is assigned only in Start, so code that runs before this component's Start sees
		// null.
		Instance = this;
	}

	void OnDestroy()
	{
		Instance = null;
	}
	
	///提供的外部接口
	//显示GAMEUI：调用lua在需要的时候提前调用
	public static void ShowHelpUI()
	{
		UIManager.ShowUI(UIInfo.HelpInfoUI, SetHelpUIInfo, null);
	}

	//获得和设置当前的字典ID
	static private int StrDicID = -1;
	public static void SetHelpUIDictionaryID(int id)
	{
		StrDicID = id;

		// The button shows only for a positive id and hides otherwise; with no button registered,
		// only the id is stored.
		if (topBarBtn != null)
		{
			if (StrDicID > 0 && !topBarBtn.activeSelf)
			{
				topBarBtn.SetActive(true);
			}
			
			if(StrDicID <= 0 && topBarBtn.activeSelf)
			{
                topBarBtn.SetActive(false);
            }
        }
	}
	public static int GetHelpUIDictionaryID()
	{
		return StrDicID;
	}

	#region sender
	//附加取消按钮的事件：这样做是有多种原因：
	//方便快捷：直接调用相应的公共函数
	public void OnCancelBtnClick(GameObject go)
	{
		UIManager.CloseUI(UIInfo.HelpInfoUI);
	}	
	
	#endregion

	///修改界面数据的函数
	//设置标题
	void SetTitleText(int dicID)
	{
		
	}
	void SetTitleText(string text)
	{
		title.text = text;
	}
		
	void AddSubTitle(string text, string[] param)
	{
		UILabel temp = (UILabel)GameObject.Instantiate(subTitle_Prefab);
		temp.text = text;
		// The label width is the background width minus both margins and a further 20, so the
		// defaults give 500 - 100 - 20 = 380.
		temp.width = HelpUIWidth - HelpUISpace*2 - 20;
		
		int tempFontSize = -1;
		int tempSpacingY = -1;
		// param[0] is the tag type, so parsing starts at 1. A fontSize or spacingY pair overrides
		// the prefab's setting only when its value is positive, and a non-numeric value makes
		// int.Parse throw.
		for (int i = 1; i < param.Length; i++)
		{
			Match keyAndValue = AEqualsToB.Match(param[i]);
			switch(keyAndValue.Groups[1].Value)
			{
				case "fontSize":
					tempFontSize = int.Parse(keyAndValue.Groups[2].Value);
					break;
				case "spacingY":
					tempSpacingY = int.Parse(keyAndValue.Groups[2].Value);
					break;
				default:
					break;
			}
		}
		
		if(tempFontSize > 0)
		{
			temp.fontSize = tempFontSize;
		}
		
		if(tempSpacingY > 0)
		{
			temp.spacingY = tempSpacingY;
		}
		
		AddObject(temp.gameObject);
	}
	void AddText(string  text, string[] param)
	{
		UILabel temp = (UILabel)GameObject.Instantiate(normalText_Prefab);
		// The leading NGUI colour code sets the colour of body text.
		temp.text = "[A8601A]" + text;
		temp.width = HelpUIWidth - HelpUISpace*2 - 20;
		
		int tempFontSize = -1;
		int tempSpacingY = -1;
		for (int i = 1; i < param.Length; i++)
		{
			Match keyAndValue = AEqualsToB.Match(param[i]);
			switch(keyAndValue.Groups[1].Value)
			{
				case "fontSize":
					tempFontSize = int.Parse(keyAndValue.Groups[2].Value);
					break;
				case "spacingY":
					tempSpacingY = int.Parse(keyAndValue.Groups[2].Value);
					break;
				default:
					break;
			}
		}
		
		if(tempFontSize > 0)
		{
			temp.fontSize = tempFontSize;
		}
		
		if(tempSpacingY > 0)
		{
			temp.spacingY = tempSpacingY;
		}
		
		AddObject(temp.gameObject);
	}
	//向UITable中添加元素，并且设置位置为0，名字按照顺序起
	void AddObject(GameObject go)
	{
		go.transform.parent = uiTable.transform;
		go.transform.localScale = new Vector3(1f, 1f, 1f);
		go.transform.localPosition = new Vector3(0f, 0f, 0f);
		// Zero-padded running numbers (000, 001, ...) make the names sort in the order the
		// elements were added.
		go.name = uiTableElementNum.ToString("D3");
		uiTableElementNum ++;
		go.GetComponent<UIDragScrollView>().scrollView = scrollView;

		// The table lays its children out again after each addition.
		uiTable.repositionNow = true;
	}

    #region logic        
	//拆分字符串，按照括号拆分，返回一维数组，数组排列如下
	//括号内内容(数组下标偶数)，括号外内容(数组下标奇数)
    public string[] SplitStrBrackets(string str, char bracket1, char bracket2)
    {
		//初始化两个数组来存放括号的位置
        System.Collections.Generic.List<int> brack1Index = new System.Collections.Generic.List<int>();
        System.Collections.Generic.List<int> brack2Index = new System.Collections.Generic.List<int>();
		//遍历字符查找括号存进数组
        for (int i = 0; i < str.Length; i++)
        {
            if (str[i] == bracket1)
            {
				//当读到#],#[这样的时，不记入成功的标签
                if (i==0||str[i - 1] != '#')
                {
                    brack1Index.Add(i);
                }
            }
				else if(str[i] == bracket2)
				{
					if(i==0||str[i - 1] != '#')
					{
						brack2Index.Add(i);
					}
				}
        }
		//检查左右括中数量是否一致，不一致直接返回数组中唯一一个错误信息
        int nCount = brack1Index.Count;
        if(nCount != brack2Index.Count)
        {
            // When the counts differ, no splitting is done and a fixed two-element array is
            // returned.
            return new string[2]{"<title>","输入的字符串括号不匹配"};
        }
		//最后需要加上一个字符串的长度做结尾统一计数
        brack1Index.Add(str.Length);
        string[] retArray = new string[nCount * 2];
		//分割字符串，并且按照顺序塞入数组
        for (int i = 0; i < nCount; i++)
        {
            retArray[i*2] = str.Substring(brack1Index[i] + 1, brack2Index[i] - brack1Index[i] - 1);
            retArray[i*2 + 1] = str.Substring(brack2Index[i] + 1, brack1Index[i + 1] - brack2Index[i] - 1);
        }
        return retArray;
    }
    #endregion

    //UIManager 打开界面的回调
	public static void SetHelpUIInfo(bool bSuccess, object param)
	{
        if (!bSuccess)
        {
            return;
        }

		GameObject helpUIObj = UIManager.Instance().GetUIGameObject(UIInfo.HelpInfoUI);
		if (helpUIObj == null)
		{
			return;
		}

        HelpUILogic logic = helpUIObj.GetComponent<HelpUILogic>();
        if (logic == null)
        {
            return;
        }
        
        logic.ShowHelpUIInfo(HelpUILogic.StrDicID);
	}

	void InitConstParam()
	{
		// Captures the key and value around '=', so "fontSize=18" gives groups "fontSize" and
		// "18".
		AEqualsToB = new Regex(@"(\S*)\s*=\s*(\S*)");		
		headInfoContent = new char[2]{'<','>'};
	}
	//通过种类+字典ID的方式显示
	void ShowHelpUIInfo(int dicID)
	{
        string text = GCGame.Table.StrDictionary.GetClientDictionaryString("#{" + dicID.ToString() + "}");
		ShowHelpUIInfo(text);
	}

	//通过给定的字符串显示  
    void ShowHelpUIInfo(string helpInfo)
    {
		// Both parsing values are rebuilt on every show, replacing anything set on those public
		// fields.
		InitConstParam();

        string[] infoList = SplitStrBrackets(helpInfo,headInfoContent[0],headInfoContent[1]);
        // The loop steps by pairs, and the Length-1 bound keeps i+1 inside the array.
        for (int i = 0; i < infoList.Length-1; i += 2)
        {
            AddOneElement(infoList[i], infoList[i + 1]);
        }

        scrollView.ResetPosition();
    }

    // _headInfo:<>内的完整文字i.e.<subtitle,fontSize=18,spacingY=20>
    // _value:<>外的普通文字！
    void AddOneElement(string _headInfo, string _value)
    {
        // Turns escaped "#<" and "#>" back into plain brackets in the shown text.
        _value = _value.Replace("#" + headInfoContent[0], "" + headInfoContent[0]);
        _value = _value.Replace("#" + headInfoContent[1], "" + headInfoContent[1]);

        // Splits on both the ASCII and the full-width comma, so tags may use either.
        string[] TypeAndPara = _headInfo.Split(new char[] { ',', '，' });
        switch (TypeAndPara[0])
        {
            case "title":
                SetTitleText(_value);
                break;
            case "text":
                AddText(_value, TypeAndPara);
                break;
            case "subtitle":
                AddSubTitle(_value, TypeAndPara);
                break;
            default:
                break;
        }
    }
}
