using UnityEngine;

/// 回调类需要继承此抽象类，并作为监听器传到Bugly的init方法中
public abstract class BuglyCallback
{
    /// <summary>
    /// 声明此回调方法为listener
    /// </summary>
    /// <param name="condition">捕获的日志信息</param>
    /// <param name="stackTrace">调用堆栈信息</param>
    /// <param name="type">消息类型（exception，error,warning,log, assert）</param>
    public abstract void OnApplicationLogCallbackHandler(string condition, string stackTrace, LogType type);
}
