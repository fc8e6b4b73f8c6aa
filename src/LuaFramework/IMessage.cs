namespace LuaFramework
{
    /// <summary>A message handed to ICommand.Execute and IView.OnMessage.</summary>
    public interface IMessage
    {
    }
}
