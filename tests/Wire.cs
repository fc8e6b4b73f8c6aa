// Test helper: the server side of a test. The server stand-in (in this process) sends the client a game message, and every
// game message the client sends it is kept until the test hears it or forgets it.
using System.Collections.Concurrent;
using Xunit;

static class Wire
{
    static readonly ConcurrentQueue<KeyValuePair<MessageID, byte[]>> s_Heard = new ConcurrentQueue<KeyValuePair<MessageID, byte[]>>();

    static Wire()
    {
        System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
        Relay.Received += (id, body) => s_Heard.Enqueue(new KeyValuePair<MessageID, byte[]>(id, body));
    }

    // Enters the world (if not in it) and forgets what the client sent so far.
    public static ClientCha Enter()
    {
        ClientCha me = World.Enter();
        Forget();
        return me;
    }

    // Forgets what the client sent so far.
    public static void Forget() { s_Heard.Clear(); }

    // The server sends the message and two frames play, the client taking it in; then, if handled is given, frames play
    // until the client has acted on it.
    public static void Send(MessageID id, PacketDistributed p, System.Func<bool> handled = null, int frames = 300)
    {
        Relay.Send(id, p);
        Boot.Run(2, 1f / 30);
        if (handled != null) Assert.True(World.RunUntil(handled, frames), id + " not handled");
    }

    // The next message of that ID that the client sends (frames play until it arrives), parsed with the game's class.
    public static T Heard<T>(MessageID id, int frames = 90) where T : PacketDistributed, new()
    {
        T got = null;
        World.RunUntil(() =>
        {
            KeyValuePair<MessageID, byte[]> m;
            while (got == null && s_Heard.TryDequeue(out m))
                if (m.Key == id) got = (T)new T().ParseFrom(m.Value, m.Value.Length);
            return got != null;
        }, frames);
        Assert.True(got != null, id + " not sent");
        return got;
    }

    // Frames play a while and the client sends no message of that ID.
    public static void Silent(MessageID id)
    {
        World.RunUntil(() => false, 30);
        foreach (KeyValuePair<MessageID, byte[]> m in s_Heard) Assert.NotEqual(id, m.Key);
    }

    // How many of the messages of that ID that the client sent (not yet heard or forgotten) match.
    public static int Count<T>(MessageID id, System.Func<T, bool> match) where T : PacketDistributed, new()
    {
        int n = 0;
        foreach (KeyValuePair<MessageID, byte[]> m in s_Heard)
            if (m.Key == id && match((T)new T().ParseFrom(m.Value, m.Value.Length))) n++;
        return n;
    }
}
