using System.Collections.Generic;

/// <summary>
/// Texts of the login screen's update and start-up steps. They are built in because they show
/// before the text tables are unpacked.
/// </summary>
public class UpdateTips
{
    private static readonly Dictionary<int, string> s_Tips = new Dictionary<int, string>
    {
        { 0, "正在检查资源版本" }, { 1, "正在获取资源列表" }, { 2, "正在比对资源" }, { 3, "发现新的资源" },
        { 5, "正在校验资源" }, { 6, "正在解压资源" }, { 7, "正在清理缓存" }, { 8, "资源更新完成" },
        { 9, "更新出错" }, { 10, "正在下载资源 {0}/{1}" }, { 19, "已取消下载资源" }, { 20, "正在获取服务器列表" },
        { 22, "获取服务器列表失败" }, { 23, "正在检查客户端版本" }, { 24, "正在加载字体" }, { 25, "正在加载界面" },
        { 26, "加载完成" }, { 27, "确定" }, { 29, "磁盘空间不足，更新需要{0}的空间" }, { 30, "磁盘空间不足" },
        { 31, "重试" }, { 32, "当前不是WiFi网络，需要下载{0}的资源，是否下载？" }, { 33, "重试" }, { 34, "退出游戏" },
        { 35, "版本检查完成" }, { 36, "无法连接网络，请稍后再试" }, { 37, "发现新版本，正在打开下载器" }, { 38, "网络证书错误，请稍后再试" },
        { 40, "获取版本信息失败，请稍后再试" }, { 41, "网络不可用，请检查网络后重新启动游戏" },
    };

    public static string GetTipByID(int id)
    {
        string tip;
        return s_Tips.TryGetValue(id, out tip) ? tip : string.Empty;
    }

    public static string GetUpdateErrorTip(UpdateHelper.UpdateResult result)
    {
        switch (result)
        {
            case UpdateHelper.UpdateResult.GetFileListFail: return "获取资源列表失败";
            case UpdateHelper.UpdateResult.DownloadFail: return "下载资源失败";
            case UpdateHelper.UpdateResult.CheckResFail: return "资源校验失败";
            case UpdateHelper.UpdateResult.SaveFileListFail: return "保存资源列表失败";
            default: return string.Empty;
        }
    }

    // Network and file errors can pass on a second try; a failed save needs a restart.
    public static bool CheckNeedRetry(UpdateHelper.UpdateResult result)
    {
        return result != UpdateHelper.UpdateResult.Success && result != UpdateHelper.UpdateResult.SaveFileListFail;
    }
}
