// Game server stand-in: the way in for a test that runs the server in its own process: sends a game message to the clients
// in the game as the server would, and reports each game message that a client sends.
using System;

public static class Relay
{
    // Each game frame from a client (C# and SRS frames, not Lua ones): its ID and body (parse it with the game's message class).
    public static event Action<MessageID, byte[]> Received;

    internal static void Heard(MessageID id, byte[] body) { Action<MessageID, byte[]> h = Received; if (h != null) h(id, body); }

    // Sends the message to every client that is in the game.
    public static void Send(MessageID id, PacketDistributed p)
    {
        lock (World.Lock)
            foreach (Account a in World.Accounts.Values)
                if (a.Online != null && a.InGame) a.Online.Push(id, p);
    }
}
