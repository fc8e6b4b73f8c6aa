/*
 * Routes message-box requests by type to handler methods found through reflection. The static
 * constructor scans the class's methods for MessageBoxAttribute and maps each ushort type to its
 * MethodInfo. ShowMessageBox looks up the type and invokes the handler with the argument array; a
 * type with no handler is silently ignored.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using GCGame.Table;
using GCGame;

[AttributeUsage(AttributeTargets.Method)]
public class MessageBoxAttribute : Attribute
{
		public ushort type;
		
		public MessageBoxAttribute(ushort type)
		{
				this.type = type;
		}
}

/// <summary>
/// MessageBox工具
/// </summary>
public class ShowMessageBoxUtil : Singleton<ShowMessageBoxUtil>
{
		//消息框handler
		private static Dictionary<ushort, MethodInfo> _allHandler = new Dictionary<ushort, MethodInfo>();
		
		static ShowMessageBoxUtil()
		{
				// GetMethods with no binding flags returns only public methods, so a handler must
				// be public to be registered.
				MethodInfo[] methodInfos = typeof(ShowMessageBoxUtil).GetMethods();
				int len = methodInfos.Length;
				for (int i = 0; i < len; i++)
				{
						if (Attribute.IsDefined(methodInfos[i], typeof(MessageBoxAttribute)))
						{
								MessageBoxAttribute att = (MessageBoxAttribute)Attribute.GetCustomAttribute(methodInfos[i], typeof(MessageBoxAttribute));

								// When a type is duplicated, the first method registered keeps the
								// slot and the other is only logged.
								if (_allHandler.ContainsKey(att.type))
										DebugLogger.LogError("same handler with type {0}", (MessageBoxMessageType)att.type);
								else
										_allHandler.Add(att.type, methodInfos[i]);
						}
				}
		}
		
		public void ShowMessageBox(MessageBoxMessageType messageType, params object[] objs)
		{
				if (_allHandler.ContainsKey((ushort)messageType))
				{
						// objs is wrapped so that it reaches the handler as its single object[]
						// parameter; passing it bare would spread its elements as separate
						// arguments. Every handler must therefore take exactly one object[].
						_allHandler[(ushort)messageType].Invoke(this, new object[] { objs });         
				}
		}
		
		[MessageBoxAttribute((ushort)MessageBoxMessageType.AchievementRewardAddToBag)]
		public void Handle_AchievementRewardAddToBag(object[] objs)
		{
		}
		
		[MessageBoxAttribute((ushort)MessageBoxMessageType.AchievementNumberNotEnough)]
		public void Handle_AchievementNumberNotEnough(object[] objs)
		{
				MessageBoxLogic.OpenOKBox("成就点数不足，点击确定打开庙会窗口", "警告", null);
		}
		
		private void OnOKClick_BuyYuanBao()
		{
		}
		
		[MessageBoxAttribute((ushort)MessageBoxMessageType.YuanBaoNotEnough)]
		public void Handle_YuanBaoNotEnough(object[] objs)
		{
				// Pressing OK runs OnOKClick_BuyYuanBao; cancelling passes no callback.
				MessageBoxLogic.OpenOKCancelBox("元宝不足，是否前往充值？", "提示", OnOKClick_BuyYuanBao);
		}
}
