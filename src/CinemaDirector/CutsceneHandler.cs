namespace CinemaDirector
{
    /// <summary>
    /// A Public Event Handler.
    /// </summary>
    /// <param name="sender">事件发送者</param>
    /// <param name="e">事件内容</param>
    public delegate void CutsceneHandler(object sender, CutsceneEventArgs e);
}
