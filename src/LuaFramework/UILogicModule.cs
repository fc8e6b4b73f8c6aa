/*
 * Routes a UI object's Unity lifecycle callbacks and UI events to a Lua table for this module. The
 * table is created lazily by calling "New" on the "UIBehavior" script with moduleName, and it is
 * given a back-reference to this component. Every handler goes through luaHandler, which wraps
 * that table on first use and dispatches by FuncID. Awake is normally the first to touch
 * luaHandler, so moduleName has to be set by then. OnDestroy releases the table and handler and
 * marks the component destroyed, so no new table is created afterwards.
 */
using UnityEngine;
using LuaInterface;
using UnityEngine.UI;
namespace LuaFramework
{
	/// <summary>
	/// UILogicModule 负责 UI组件的 事件响应和转发
	/// </summary>
	public class UILogicModule : MonoBehaviour
	{
		public LuaTable TableInLua {
			get { 
                // A table is created only when none exists, the component is not destroyed and
                // moduleName is set; otherwise the current value, possibly null, is returned.
                if(m_TableInLua == null && !isDestroy && !string.IsNullOrEmpty(moduleName))
				{
                    var result = LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", moduleName, null, "New", null);
					// Only a LuaTable first result is kept; on any other result the field stays
					// null and the next access tries again.
					if(result != null && result.Length > 0)
					{
						if(result[0] is LuaTable)
						{
							m_TableInLua = result[0] as LuaTable;
                            // Lets Lua code reach this component; OnDestroy clears it before
                            // disposing the table.
                            m_TableInLua["uiLogicModule"] = this;
						}
					}
				}
				return m_TableInLua; 
			}
			// The setter skips creation, and an already built luaHandler keeps the table it was
			// given.
			set { m_TableInLua = value; }
		}
		private LuaTable m_TableInLua;

		/// <summary>
		/// Set at the end of OnDestroy so the TableInLua getter cannot build a fresh table after
		/// teardown.
		/// </summary>
		private bool isDestroy = false;
		public string moduleName;

		// 不在 lua 中的模块开关
		public bool IsTrigger;

		public UISprite[] List_Sprite;
		public UILabel[] List_Label;
        public UIButton[] List_Button;
		public UISlider[] List_Slider;
		public UIGrid[] List_Grid;
		public UIToggle[] List_Toggle;
		public GameObject[] List_Object;
		public Shader[] List_ShaderObject;
		public UITexture[] List_Texture;
		public UITable[] List_Table;
		public UIProgressBar[] List_ProgressBar;
		public UISpriteAnimation[] List_Animation;
		public UIPopupList[] List_PopupList;
        public UIInput[] List_Input;
		public UIPlayTween[] List_PlayTween;
		public UIAnchor[] List_Anchor;
		public UITweener[] List_Tweener;
		public GameObject[] List_ChildObject;

		public int[]	List_Int;
		#region 模块信息定义


        /// <summary>
        /// 模块传来的空物体名称
        /// </summary>
        protected string NullName = string.Empty;


		#endregion


		#region 面板生命周期事件

		// UI脚本的生命周期要和在lua中的生命周期一致，他们都隶属于UICore


        UIModuleLuaTranslate _function;

        /// <summary>
        /// Built once from whatever TableInLua returns at first use, which may create the table or
        /// be null if moduleName is empty; the result is cached.
        /// </summary>
        UIModuleLuaTranslate luaHandler { get { return _function ?? (_function = new UIModuleLuaTranslate(TableInLua)); } }


		public void Awake()
		{
            // Passes this component to the Lua Awake handler.
            luaHandler.Call<UILogicModule>(UIModuleLuaTranslate.FuncID.Awake, this);
		}

		public void Start()
		{
            luaHandler.Call(UIModuleLuaTranslate.FuncID.Start);
		}

        public void OnEnable()
        {
            luaHandler.Call(UIModuleLuaTranslate.FuncID.OnEnable);
        }

        public void OnDisable()
        {
            luaHandler.Call(UIModuleLuaTranslate.FuncID.OnDisable);
        }

	    public void OnDestroy()
	    {
            // When LuaManager is not valid, all teardown is skipped and isDestroy stays false.
            if (!LuaManager.IsValid()) return;
            // Lua is notified before its table is released, so its OnDestroy handler can still use
            // the table.
            luaHandler.Call(UIModuleLuaTranslate.FuncID.OnDestroy);
            if (m_TableInLua != null)
			{
                m_TableInLua["uiLogicModule"] = null;
				m_TableInLua.Dispose();
                m_TableInLua = null;
			}
            // The handler is disposed after the table, and _function stays assigned.
            luaHandler.Dispose();
            isDestroy = true;
	    }

        #endregion
        #region UI组件事件函数
        // 在 lua 端的函数名字必须和这里一致 
        // 包括全局函数名 和 table的变量名字
        // 构造规则：“Btn” ＋ “_” ＋ Lua端 的方法名称
        public void Btn_OnClick(GameObject btn)
        {
            luaHandler.Call<GameObject>(UIModuleLuaTranslate.FuncID.OnClick, btn);
        }

        // 鼠标滑入
        public void Btn_OnMouseOver(GameObject btn)
        {
            luaHandler.Call<GameObject>(UIModuleLuaTranslate.FuncID.OnMouseOver, btn);
        }
        // 鼠标滑出
        public void Btn_OnMouseOut(GameObject btn)
        {
            luaHandler.Call<GameObject>(UIModuleLuaTranslate.FuncID.OnMouseOut, btn);
        }
        // 按下
        public void Btn_OnPress(GameObject btn)
        {
            luaHandler.Call<GameObject >(UIModuleLuaTranslate.FuncID.OnPress, btn);
        }

        // 释放
        public void Btn_OnRelease(GameObject btn)
        {
            luaHandler.Call<GameObject>(UIModuleLuaTranslate.FuncID.OnRelease, btn);
        }

        // 双击
        public void Btn_OnDoubleClick(GameObject btn)
        {
            luaHandler.Call<GameObject>(UIModuleLuaTranslate.FuncID.OnDoubleClick, btn);
        }


        // 和unity框架中的名字保持一致
        // 碰撞器碰撞事件
        public void OnTriggerEnter(Collider collider)
        {
            // Collisions are ignored unless IsTrigger is set.
            if (IsTrigger == false)
                return;
            // Sends the colliding GameObject together with this module.
            luaHandler.Call<GameObject, UILogicModule >(UIModuleLuaTranslate.FuncID.OnTriggerEnter, collider.gameObject, this);
        }
		

        // Action_Tween 执行完成回调
        public void OnTweenFinished(GameObject tweenObject)
        {
            luaHandler.Call<GameObject >(UIModuleLuaTranslate.FuncID.OnTweenFinished, tweenObject);
        }

        // UITypeWriter 完成回调
        public void OnTypeWriterFinished(GameObject typeWriterObject)
        {
            luaHandler.Call<GameObject >(UIModuleLuaTranslate.FuncID.OnTypeWriterFinished, typeWriterObject);
        }

        #region Unity UI 组件事件

        #region UI input
        // 输入框改变值
        public void OnInputChange(GameObject inputObj)
        {
            luaHandler.Call<GameObject >(UIModuleLuaTranslate.FuncID.OnInputChange, inputObj);
        }
        // 输入框改变值提交
        public void OnInputSubmit(GameObject inputObj)
        {
            luaHandler.Call<GameObject >(UIModuleLuaTranslate.FuncID.OnInputSubmit, inputObj);
        }

        // 输入框选择事件
        public void OnInputSelect(GameObject obj)
        {
            luaHandler.Call<GameObject >(UIModuleLuaTranslate.FuncID.OnInputSelect, obj);
        }
        #endregion

        // 选择事件
        public void OnSelect(bool obj)
        {
            // Unlike the other handlers, this one forwards a bool instead of a GameObject.
            luaHandler.Call<bool >(UIModuleLuaTranslate.FuncID.OnSelect, obj);
        }
        // 非选择事件
        public void OnDeselect(GameObject obj)
        {
            luaHandler.Call<GameObject >(UIModuleLuaTranslate.FuncID.OnDeselect, obj);
        }

        // 拖拽
        public void OnDrag(Vector2 obj)
        {
            // Forwards the drag delta vector as is.
            luaHandler.Call<Vector2>(UIModuleLuaTranslate.FuncID.OnDrag, obj);
        }

        // 拖拽结束
        public void On_DragEnd(GameObject obj)
        {
            // The method name has an underscore but maps to FuncID.OnDragEnd.
            luaHandler.Call<GameObject>(UIModuleLuaTranslate.FuncID.OnDragEnd, obj);
        }
        #endregion

        #endregion

        #region 辅助方法

        /// <summary>
        /// 关闭界面
        /// </summary>
        public void HandleCloseUI()
        {
            // Closing is left to the Lua side; nothing is closed here directly.
            luaHandler.Call(UIModuleLuaTranslate.FuncID.HandleCloseUI);
        }
		#endregion
	}
}
