// The game's log facade: ClientNetLogic imports it as `Debug` but calls nothing on it.
public static class Logger
{
}
