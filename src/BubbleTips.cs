/*
 * Shows a tooltip bubble while this object's collider is pressed and hides it on release. Init
 * adds two UIButtonMessage components that call back into this object by name. On press, the
 * shared bubble UI is opened if it is not loaded yet. Its label is then filled from a dictionary
 * string, its background is sized around the label, and it is placed beside the collider. Each
 * dictionary argument comes from one InputValue, made either by calling a Lua function or by
 * walking a dotted path of fields, properties and methods with reflection.
 */
using UnityEngine;
using GCGame.Table;

public class BubbleTips : MonoBehaviour
{
	#region Public_Variables
	// 字典ID
    public int dictionaryID = 5121;

    //调整自动化
    public bool adjustAutomaticlly = true;

    //偏差值(x方向，y方向)
    public int centerOffsetX = 0;
    /// <summary>
    /// Together with centerOffsetX, a screen-pixel shift from the collider centre, used only when
    /// adjustAutomaticlly is false.
    /// </summary>
    public int centerOffsetY = 0;

	// 输入的字典格式变量
	public InputValue[] inputValue;
	#endregion

	#region Private_Variables

	// 背景左右间距
	private int edgeSpaceX = 10;
    // 背景上下间距
    private int edgeSpaceY = 5;

    // 背景最小宽高
    private int minWidth = 90;
    /// <summary>
    /// The background never shrinks below minWidth by minHeight, even for a very short label.
    /// </summary>
    private int minHeight = 50;
	// 指向气泡Logic的引用
	private BubbleTipsLogic bubble;
	#endregion

	#region Private_Methods
	private void Awake()
	{
		Init ();
	}

	// 初始化
	private void Init()
	{
		this.go = this.gameObject;

		m_BoxCollider = go.GetComponent<BoxCollider>();
		
		// BoxCollider 不存在
		if( null == m_BoxCollider )
		{
			// Returning here attaches no press or release messages, so the bubble never opens from
			// this object; AdjustBubblePosition also measures this collider.
			return;
		}
		
		
		// functionName must match the private handler names below, because UIButtonMessage calls
		// them on the target by name.
		uiBtnMsgPress = go.AddComponent<UIButtonMessage>();
		uiBtnMsgPress.target = go;
		uiBtnMsgPress.functionName = "BubbleTips_OnPress";
		uiBtnMsgPress.trigger = UIButtonMessage.Trigger.OnPress;

		uiBtnMsgRelease = go.AddComponent<UIButtonMessage>();
		uiBtnMsgRelease.target = go;
		uiBtnMsgRelease.functionName = "BubbleTips_OnRelease";
		uiBtnMsgRelease.trigger = UIButtonMessage.Trigger.OnRelease;

	}

	// UIButtonMessage 按下触发（需要触发的方法）
	private void BubbleTips_OnPress()
	{
		if( null == BubbleTipsLogic.Instance() )
		{
            // The bubble UI is opened asynchronously and filled in the callback, which checks the
            // instance again because loading can fail.
            UIManager.ShowUI(UIInfo.BubbleTips, delegate(bool isSuccess, object param)
            {
                if (!isSuccess)
                {
                    return;
                }

                if (BubbleTipsLogic.Instance() == null)
                {
                    return;
                }

                InitBubbleTipsUI();
            }, null);
		}
		else
		{
			InitBubbleTipsUI();
		}
	}

	// UIButtonMessage 松开触发（需要触发的方法）
	private void BubbleTips_OnRelease()
	{
		if( null != BubbleTipsLogic.Instance() )
		{
			// Release only deactivates the bubble, so the next press reuses the same instance.
			BubbleTipsLogic.Instance().gameObject.SetActive(false);
		}
	}

   

	//初始化气泡UI(包括：文本，背景尺寸，气泡位置）
	private void InitBubbleTipsUI()
	{
        // Order matters: the background size reads the label size set by the text, and the
        // position reads the background size.
        bubble = BubbleTipsLogic.Instance();
		// 气泡激活
		bubble.gameObject.SetActive(true);
        

        //设置文本
		SetBubbleText();
        //调整背景尺寸
		SetBubbleBackgroundSize();
        //调整气泡位置
        AdjustBubblePosition();
	}

	//设置文本
	private void SetBubbleText()
	{
        string[] _valueStr = new string[inputValue.Length];
        for (int i = 0; i < inputValue.Length; i++)
        {
            _valueStr[i] = GetInputValueStr(inputValue[i]);
        }
        // Each InputValue gives one argument string, in order, for the #{id} dictionary entry.
        bubble.uiLabel.text = StrDictionary.GetClientDictionaryString("#{" + dictionaryID.ToString() + "}", _valueStr);
	}

	//设置背景尺寸
	private void SetBubbleBackgroundSize()
	{
		// Example: a 120x30 label gives a 140x40 background, then the height is raised to the 50
		// minimum while the width of 140 stays.
		bubble.uiSprite.height = bubble.uiLabel.height + edgeSpaceY * 2;
		bubble.uiSprite.width = bubble.uiLabel.width + edgeSpaceX * 2;                                                                                    

        if (bubble.uiSprite.height < minHeight)
        {
            bubble.uiSprite.height = minHeight;
        }

        if (bubble.uiSprite.width < minWidth)
        {
            bubble.uiSprite.width = minWidth;
        }
	}

	//调整气泡位置
	private void AdjustBubblePosition()
	{
		Vector3 centerScreenPoint = UICamera.currentCamera.WorldToScreenPoint(m_BoxCollider.gameObject.transform.position);
        if (!this.adjustAutomaticlly)
        {
            // Without auto-adjust, the bubble goes at the collider centre plus the offsets, converted
            // back to world space.
            bubble.gameObject.transform.position = UICamera.currentCamera.ScreenToWorldPoint(new Vector3(centerScreenPoint.x + centerOffsetX, centerScreenPoint.y + centerOffsetY, centerScreenPoint.z));

        }
        else
        {
            UIRoot uiRoot = go.transform.root.gameObject.GetComponent<UIRoot>();
            // Dividing by pixelSizeAdjustment turns UI units into screen pixels so they can be
            // compared with the screen point.
            Vector2 colliderScreenSize = m_BoxCollider.size / uiRoot.pixelSizeAdjustment;
            Vector2 bubbleBgScreenSize = bubble.uiSprite.localSize / uiRoot.pixelSizeAdjustment;

            Vector3 adjustScreenPoint;

            // Left room means a full bubble width fits left of the collider's left edge; up room
            // means half a bubble height fits above its top edge. Example: centre x 300, collider
            // 100 wide, bubble 150 wide gives 300 - (50 + 150) = 100 > 0, so left is chosen.
            bool leftSpaceEnough = (centerScreenPoint.x - (colliderScreenSize.x / 2 + bubbleBgScreenSize.x) > 0);
            bool upSpaceEnough = (centerScreenPoint.y + (colliderScreenSize.y / 2 + bubbleBgScreenSize.y / 2) < NGUITools.screenSize.y);

            // The preferred place is upper left; with no room above it drops to the collider's
            // bottom edge, and with no room on the left it moves to the right side.
            if (leftSpaceEnough && upSpaceEnough)
            {
                // The bubble moves left by half the collider width plus half the bubble width and
                // up to the collider's top edge.
                adjustScreenPoint = new Vector3(centerScreenPoint.x - (colliderScreenSize.x + bubbleBgScreenSize.x) / 2, centerScreenPoint.y + colliderScreenSize.y / 2, centerScreenPoint.z);
            }
            else if (leftSpaceEnough && !upSpaceEnough)
            {
                adjustScreenPoint = new Vector3(centerScreenPoint.x - (colliderScreenSize.x + bubbleBgScreenSize.x) / 2, centerScreenPoint.y - colliderScreenSize.y / 2, centerScreenPoint.z);
            }
            else if (!leftSpaceEnough && !upSpaceEnough)
            {
                adjustScreenPoint = new Vector3(centerScreenPoint.x + (colliderScreenSize.x + bubbleBgScreenSize.x) / 2, centerScreenPoint.y - colliderScreenSize.y / 2, centerScreenPoint.z);
            }
            else
            {
                adjustScreenPoint = new Vector3(centerScreenPoint.x + (colliderScreenSize.x + bubbleBgScreenSize.x) / 2, centerScreenPoint.y + colliderScreenSize.y / 2, centerScreenPoint.z);
            }


            bubble.gameObject.transform.position = UICamera.currentCamera.ScreenToWorldPoint(adjustScreenPoint);
        }
	}

    /// <summary>
    /// The array order is fixed: paramGO if set, then paramStr if non-empty, then each paramInt.
    /// For example, paramGO set, paramStr "a" and paramInt {3, 4} give [go, "a", 3, 4], so the
    /// called function's parameters must follow this order.
    /// </summary>
    object[] ArrangeParam(InputValue _input)
    {
        int _nLength = _input.paramInt.Length;
        if (_input.paramGO != null)
        {
            _nLength++;
        }
        if (0 < _input.paramStr.Length)
        {
            _nLength ++;
        }


        object[] _result = new object[_nLength];

        int _nOffset = 0;
        if (_input.paramGO != null)
        {
            _result[_nOffset] = _input.paramGO;
            _nOffset++;
        }
        if (0 < _input.paramStr.Length)
        {
            _result[_nOffset] = _input.paramStr;
            _nOffset ++;
        }
        for (int i = 0; i < _input.paramInt.Length; i++)
        {
            _result[_nOffset] = _input.paramInt[i];
            _nOffset++;
        }
        return _result;
    }

    string GetInputValueStr(InputValue _input)
    {

        // In Lua mode, path names a global Lua function; it gets the ArrangeParam arguments and
        // its string result is used directly.
        if (_input.isLuaScript)
        {
            LuaInterface.LuaState _luaState = LuaInterface.LuaState.Get(System.IntPtr.Zero);
            LuaInterface.LuaFunction _function = _luaState.GetFunction(_input.path, true);
            if (null == _function)
            {
                return "N/A";
            }


            string _result = _function.Invoke<object[], string>(ArrangeParam(_input));

            return _result;
        }
        // The path needs at least two dot-separated parts. The first names a component on go, or a
        // type name when go is null, and each later part names a member.
        string[] words = _input.path.Split('.');
        if (words.Length <= 1)
        {
            return "N/A";
        }

        object result = null;
        System.Type type = null;

        if (_input.go != null)
        {
            result = _input.go.GetComponent(words[0]);
        }
        else
        {
            type = System.Type.GetType(words[0]);
        }

        for (int i = 1; i < words.Length; i++)
        {
            if (null != result)
            {
                type = result.GetType();
            }

            // result may be null only on the first step, which is how static members of the named
            // type are read; a null after that ends the walk with N/A.
            if (null == result && i != 1)
            {
                return "N/A";
            }

            if (null == type)
            {
                return "N/A";
            }

            // Each step tries a public field, then a property, then a method, and gives N/A if
            // none matches.
            System.Reflection.FieldInfo fieldInfo = type.GetField(words[i]);
            if (null != fieldInfo)
            {
                result = fieldInfo.GetValue(result);
                continue;
            }

            System.Reflection.PropertyInfo propInfo = type.GetProperty(words[i]);
            if (null != propInfo)
            {
                result = propInfo.GetValue(result, null);
                continue;
            }


            System.Reflection.MethodInfo methodInfo = type.GetMethod(words[i]);
            if (null != methodInfo)
            {
                // Only a method at the end of the path gets the ArrangeParam arguments; methods
                // earlier in the path are called with no arguments.
                if (i == words.Length - 1)
                {
                    result = methodInfo.Invoke(result, ArrangeParam(_input));
                }
                else
                {
                    result = methodInfo.Invoke(result, null);
                }
            }
            else
            {
                return "N/A";
            }
        }


        // Gives "N/A" if the last member returned null.
        return null == result ? "N/A" : result.ToString();
    }
	#endregion
	
	#region Its_Variables
	UIButtonMessage uiBtnMsgPress;
	UIButtonMessage uiBtnMsgRelease;
	GameObject go;
	BoxCollider m_BoxCollider;

	#endregion

	// 输入的字典格式变量，结构
	[System.Serializable]
	public struct InputValue
	{
        // 路径中第一个物体
        public GameObject go;

        /// <summary>
        /// When true, path names a Lua function instead of a reflection path, and go is not used.
        /// </summary>
        public bool isLuaScript;

        //相对路径
        public string path;

        // 辅助参数，GameObject参数
        public GameObject paramGO;

        // 辅助参数，string参数
        public string paramStr;
        
		// 辅助日志(暂时只支持int类型，需要其他类型自行添加 辅助参数)
		public int[] paramInt;
		
	}
}
