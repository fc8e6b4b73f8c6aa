// UI windows: windows open and close through UIManager on their own layers, loaded by prefab path
// as the game names them (placeholders registered as the start program does); a pop window replaces
// the pop before it, and a message box opened by MessageBoxLogic closes on OK and calls back.
using GCGame.Table;
using UnityEngine;
using Xunit;

public class UIManagerTests
{
    static UIManager Boot()
    {
        foreach (UIPathData data in new[] { UIInfo.RoleChoose, UIInfo.ServerChoose })
        {
            string name = data.name;
            Player.RegisterPrefab(data.path, () => new GameObject(name));
        }
        Player.RegisterPrefab(UIInfo.MessageBox.path, () =>
        {
            GameObject box = new GameObject(UIInfo.MessageBox.name);
            box.AddComponent<MessageBoxLogic>();
            return box;
        });
        // A bare GameManager: its Awake stops at the missing debugger child (logged); it still runs
        // the window loads as coroutines and holds the sound manager.
        GameManager.gameManager = null;
        GameObject gameManagerObj = new GameObject("GameManager");
        GameManager gameManager = gameManagerObj.AddComponent<GameManager>();
        GameManager.gameManager = gameManager;
        gameManager.SoundManager = gameManagerObj.AddComponent<SoundManager>();
        UIManager ui = new GameObject("UI Root").AddComponent<UIManager>();
        ui.uiDataList = TableManager.GetUIDataSetting();
        return ui;
    }

    [Fact]
    public void MessageBoxShowsOnMessageLayerAndClosesOnOK()
    {
        UIManager ui = Boot();
        bool okCalled = false;
        MessageBoxLogic.OpenOKBox("text", "title", () => okCalled = true);

        GameObject window = ui.GetUIGameObject(UIInfo.MessageBox);
        Assert.True(ui.IsUIShow(UIInfo.MessageBox));
        Assert.Same(ui.GetLayer(UIPathData.UIType.TYPE_MESSAGE).attachedParent, window.transform.parent);
        MessageBoxLogic box = UIControllerBase<MessageBoxLogic>.Instance();
        Assert.Same(window, box.gameObject);
        Assert.Equal(MessageBoxType.Common, box.EPassword);

        box.OnOKClick();
        Assert.True(okCalled);
        Assert.False(ui.IsUIShow(UIInfo.MessageBox));
        Assert.Null(ui.GetUIGameObject(UIInfo.MessageBox));
        Assert.False(window.activeSelf);
    }

    [Fact]
    public void PopWindowReplacesThePopBeforeIt()
    {
        UIManager ui = Boot();
        Assert.True(UIManager.ShowUI(UIInfo.RoleChoose));
        GameObject first = ui.GetUIGameObject(UIInfo.RoleChoose);
        Assert.Same(ui.GetLayer(UIPathData.UIType.TYPE_POP).attachedParent, first.transform.parent);
        Assert.True(ui.IsPopUIShow());

        UIManager.ShowUI(UIInfo.ServerChoose);
        Assert.True(ui.IsUIShow(UIInfo.ServerChoose));
        Assert.False(first.activeSelf);
        Assert.Null(ui.GetUIGameObject(UIInfo.RoleChoose));
        Assert.Equal(1, ui.GetLayer(UIPathData.UIType.TYPE_POP).ActiveUICount());

        UIManager.CloseUI(UIInfo.ServerChoose);
        Assert.False(ui.IsPopUIShow());
        Assert.Equal(0, ui.GetLayer(UIPathData.UIType.TYPE_POP).UICountWithActiveAndDeActive());

        // A window whose object was destroyed outside UIManager opens again as a new one.
        Assert.True(UIManager.ShowUI(UIInfo.ServerChoose));
        GameObject gone = ui.GetUIGameObject(UIInfo.ServerChoose);
        UnityEngine.Object.DestroyImmediate(gone);
        Assert.True(UIManager.ShowUI(UIInfo.ServerChoose));
        Assert.True(ui.IsUIShow(UIInfo.ServerChoose));
        Assert.NotSame(gone, ui.GetUIGameObject(UIInfo.ServerChoose));
    }
}
