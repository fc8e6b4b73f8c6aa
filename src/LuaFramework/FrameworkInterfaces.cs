/*
 * Framework contracts: commands executing a message, timer-driven updates, and views receiving
 * messages.
 */
namespace LuaFramework
{
    public interface ICommand
    {
        void Execute(IMessage message);
    }

    public interface ITimerBehaviour
    {
        void TimerUpdate();
    }

    public interface IView
    {
        void OnMessage(IMessage message);
    }
}
