/*
 * Debugger window subclass whose scrollable draw hook draws nothing.
 */
using UnityEngine;
using static BelvoLin.DebuggerManager;

public class AppVersionDebuggerWindow : ScrollableDebuggerWindowBase {

  protected override void OnDrawScrollableWindow() {
  }
}
