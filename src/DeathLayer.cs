/// <summary>
/// 死亡界面管理层
/// </summary>
public class DeathLayer : UILayer
{

    public DeathLayer()
    {
        layerType = UIPathData.UIType.TYPE_DEATH;
    }

    /// <summary>
    /// Shows the window through the base class. A first or reactivated show pushes the death
    /// event-layer mask, then closes popup, menu-popup, tip, message and story windows and hides
    /// the base layer. A duplicate show repeats only the closing and hiding, without a second push,
    /// so each push stays paired with one pop in CloseUI.
    /// </summary>
    public override UILayer.ShowUIResult ShowUI(UIPathData uiData, UnityEngine.GameObject curWindow)
    {
        UILayer.ShowUIResult result = base.ShowUI(uiData, curWindow);

        switch (result)
        {
            case UILayer.ShowUIResult.ErrorNotShowed:
                break;
            case UILayer.ShowUIResult.ShowedDuplicate:
                HandleLayerFunctionByShowUI();
                break;
            case UILayer.ShowUIResult.ShowedFromNotExist:
            case UILayer.ShowUIResult.ShowedFromDeactive:
                //事件层屏蔽默认关闭
                UIManager.Instance().PushEventLayerMask(UIPathData.UIType.TYPE_DEATH);
                // Runs after PushEventLayerMask, so the death mask is already on the stack when
                // the other layers are closed and hidden.
                HandleLayerFunctionByShowUI();
                break;
            default:
                break;
        }

        return result;
    }

    //主UI显示后的一些操作(先显示后操作)
    private void HandleLayerFunctionByShowUI()
    {
        //关闭窗口、提示与消息
        UIManager.Instance().HandleLayerFunction(LayerFunctionType.CloseAllUI, new UIPathData.UIType[5] { UIPathData.UIType.TYPE_POP, UIPathData.UIType.TYPE_MENUPOP, UIPathData.UIType.TYPE_TIP, UIPathData.UIType.TYPE_MESSAGE, UIPathData.UIType.TYPE_STORY });
        //释放基础界面
        UIManager.Instance().HandleLayerFunction(LayerFunctionType.HideLayer, new UIPathData.UIType[1] { UIPathData.UIType.TYPE_BASE });
    }

    //主UI关闭后的一些操作(先关闭后操作)
    private void HandleLayerFunctionByCloseUI()
    {
        //恢复基础界面显示
        UIManager.Instance().HandleLayerFunction(LayerFunctionType.ShowLayer, new UIPathData.UIType[2] { UIPathData.UIType.TYPE_MESSAGE, UIPathData.UIType.TYPE_BASE });
    }

    /// <summary>
    /// Closes through TryDestroyUI. Only a window that really went from visible to hidden, or was
    /// destroyed, pops the mask and shows the message and base layers again. Closing an unknown or
    /// already hidden window leaves the mask stack and the other layers untouched.
    /// </summary>
    public override UILayer.DestroyUIResult CloseUI(string uiName)
    {
        UILayer.DestroyUIResult result = TryDestroyUI(uiName);

        switch (result)
        {
            case UILayer.DestroyUIResult.NotHaveUI:
                break;
            case UILayer.DestroyUIResult.SetActiveFalseStateStay:
                break;
            case UILayer.DestroyUIResult.SetActiveFromTrue2False:
            case UILayer.DestroyUIResult.DestroyObj:
                // layerType was set to TYPE_DEATH in the constructor, so this pops the same mask
                // that ShowUI pushed.
                UIManager.Instance().PopEventLayerMask(layerType);
                HandleLayerFunctionByCloseUI();
                break;
            default:
                break;
        }

        return result;
    }

}
