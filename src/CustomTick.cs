/*
 * Keeps a pool of scripts that implement ICustomTick and drives their per-frame callbacks. It
 * walks the pool's chain of occupied slots from headFull through each nextIndex until it reaches
 * -1. A script receives its slot index when it is added and must hand that index back to be
 * removed, so the index stored on the script is its only link to its slot. Update calls are also
 * gated by the shared static uiOpenFrame; the late-update and resize passes are not.
 */
using UnityEngine;

public interface ICustomTick
{
    int GetIndex();
    void SetIndex(int index);

    void OnCustomUpdate();
    void OnCustomLateUpdate();
}

public class CustomTick<T> where T : class, ICustomTick 
{ 
    public UIScriptPool<T> scriptPool;

    public bool bCallUpdate = false;
    public bool bCallLateUpdate = false;

    /// <summary>
    /// Shared instance for UIRect with 1024 slots, update calls on and late-update calls off, so
    /// its OnLateUpdate returns at once.
    /// </summary>
    public static CustomTick<UIRect> UIRectInstace = new CustomTick<UIRect>(1024, true, false);
    /// <summary>
    /// Starting at -2 makes OnUpdate compare against -1, which any rendered frame count exceeds, so
    /// no update pass runs until this is set.
    /// </summary>
    public static int uiOpenFrame = -2;

    public CustomTick(int poolSize,bool bCallUpdate, bool bCallLateUpdate)
    {
        this.bCallUpdate = bCallUpdate;
        this.bCallLateUpdate = bCallLateUpdate;
        scriptPool = new UIScriptPool<T>(poolSize);
    }

    public void AddScript(T script)
    {
        int index = scriptPool.Add(script);
        script.SetIndex(index);
    }

    public void ClearAllScript()
    {
        scriptPool.Clear();
    }

    public void RemoveScript(T script)
    {
        // The index that AddScript stored on the script is used as it stands; after removal it is
        // reset to -1.
        int index = script.GetIndex();
        scriptPool.Remove(index);
        script.SetIndex(-1);
    }
    
    public void OnUpdate()
    {
        // Runs only while the rendered frame count is at most one past uiOpenFrame: with
        // uiOpenFrame 100, frames 100 and 101 tick and frame 102 returns here.
        if (Time.renderedFrameCount > uiOpenFrame + 1)
            return;

        if (!bCallUpdate)
            return;

        if (scriptPool.headFull == -1 && scriptPool.tailFull == -1)
            return;

        int index = scriptPool.headFull;
        while (index != -1)
        {
            scriptPool.list[index].obj.OnCustomUpdate();
            index = scriptPool.list[index].nextIndex;
        }
    }

    public void OnResizeUpdate()
    {
        if (scriptPool.headFull == -1 && scriptPool.tailFull == -1)
            return;

        int index = scriptPool.headFull;
        while (index != -1)
        {
            // Only UILabel entries are refreshed; other types fail the as-cast and are skipped.
            // This pass ignores both flags and the frame gate.
            var label = scriptPool.list[index].obj as UILabel;
            if (label != null)
            {
                label.UpdateNGUIText();
                label.MarkAsChanged();
            }

            index = scriptPool.list[index].nextIndex;
        }
    }

    public void OnLateUpdate()
    {
        if (!bCallLateUpdate)
            return;
        if (scriptPool.headFull == -1 && scriptPool.tailFull == -1)
            return;

        int index = scriptPool.headFull;
        while (index != -1)
        {
            scriptPool.list[index].obj.OnCustomLateUpdate();
            index = scriptPool.list[index].nextIndex;
        }
    }
}
