/*
 * Names actions for showing or hiding layers and opening or closing screens.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Games.GlobeDefine;
using Games.Scene;
using Games.FlasherDLL;

    public enum LayerFunctionType
    {
        /// <summary>
        /// Values are implicit, running from ShowLayer at 0 to CloseStoryAllUI at 5.
        /// </summary>
        ShowLayer,  //显示某个层
        HideLayer,  //隐藏某个层
        ShowUI,     //显示某个界面
        CloseUI,    //关闭某个界面
        CloseAllUI, //关闭所有界面
        CloseStoryAllUI, //关闭剧情点所有UI界面
    }
