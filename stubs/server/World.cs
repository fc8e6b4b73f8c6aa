// Game server stand-in: accounts, characters and their bags (kept in memory), the SDK sign-in sessions, and the shipped tables it reads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

class Item { public ushort ID, Pos; public int Model, Num; }

class Character
{
    public long Guid;
    public uint ObjID;
    public int Slot, Icon, RoleAttr, Level = 1, Scene, FromScene, CreateTime, Dir;
    public volatile int Skills;         // skills used so far (the last one ends the skill state)
    public byte[] Name;                 // GBK, as the client sent it
    public float X, Z;
    public List<Item> Bag = new List<Item>();
    public ushort NextItemID = 1;
}

class Account
{
    public string Uid, Password;
    public List<Character> Chars = new List<Character>();
    public Character Selected;
    public bool InGame;
    public Session Online;
}

static class World
{
    public static readonly object Lock = new object();
    public static readonly Dictionary<string, Account> Accounts = new Dictionary<string, Account>();
    public static readonly Dictionary<string, string> SdkSessions = new Dictionary<string, string>();   // cysid -> uid
    public static Dictionary<int, Dictionary<string, string>> RoleAttr, SceneInfo, ItemBase, Teleport, MethodGroup, MethodMain;
    public static readonly HashSet<int> LocalMonsters = new HashSet<int>();    // RoleAttr ids the client-local copies spawn themselves
    public static readonly Encoding Gbk;
    static long nextGuid = 100001;
    static uint nextObj = 1;

    static World()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        Gbk = Encoding.GetEncoding(936);
        string dir = Path.Combine(AppContext.BaseDirectory, "Table");
        RoleAttr = Tab(Path.Combine(dir, "RoleAttr.txt"));
        SceneInfo = Tab(Path.Combine(dir, "SceneInfo.txt"));
        ItemBase = Tab(Path.Combine(dir, "ItemBase.txt"));
        Teleport = Tab(Path.Combine(dir, "Teleport.txt"));
        MethodGroup = Tab(Path.Combine(dir, "MethodGroup.txt"));
        MethodMain = Tab(Path.Combine(dir, "MethodMain.txt"));
        foreach (string line in File.ReadAllLines(Path.Combine(dir, "ClientMonsterGenerator.txt")))
        {
            int attr;
            string[] f = line.Split('\t');
            if (f.Length > 2 && int.TryParse(f[2], out attr)) LocalMonsters.Add(attr);
        }
    }

    // A tab table: first line the column names, first column the id.
    static Dictionary<int, Dictionary<string, string>> Tab(string path)
    {
        var t = new Dictionary<int, Dictionary<string, string>>();
        string[] lines = File.ReadAllLines(path);
        string[] head = lines[0].Split('\t');
        for (int i = 1; i < lines.Length; i++)
        {
            string[] f = lines[i].Split('\t');
            int id;
            if (!int.TryParse(f[0], out id)) continue;
            var row = new Dictionary<string, string>();
            for (int c = 0; c < head.Length && c < f.Length; c++) row[head[c]] = f[c];
            t[id] = row;
        }
        return t;
    }

    public static int Int(Dictionary<int, Dictionary<string, string>> tab, int id, string col)
    {
        Dictionary<string, string> row; string v; int n;
        return tab.TryGetValue(id, out row) && row.TryGetValue(col, out v) && int.TryParse(v, out n) ? n : 0;
    }

    public static Account GetAccount(string uid)
    {
        Account a;
        if (!Accounts.TryGetValue(uid, out a)) Accounts[uid] = a = new Account { Uid = uid };
        return a;
    }

    public static Character NewCharacter(int slot, int icon, int roleAttr, byte[] name, int scene)
    {
        return new Character { Guid = nextGuid++, ObjID = nextObj++, Slot = slot, Icon = icon, RoleAttr = roleAttr, Name = name, Scene = scene,
            X = 10, Z = 10, CreateTime = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() };
    }

    public static bool NameTaken(byte[] name)
    {
        foreach (Account a in Accounts.Values)
            foreach (Character c in a.Chars)
                if (((ReadOnlySpan<byte>)c.Name).SequenceEqual(name)) return true;
        return false;
    }
}

// The cutscenes the clients reported skipped or finished (character guid, cutscene id), readable by a host that runs this server in its process.
public static class CutScenesSeen
{
    static readonly List<KeyValuePair<long, int>> s_Seen = new List<KeyValuePair<long, int>>();

    public static void Add(long guid, int cutSceneId) { lock (s_Seen) s_Seen.Add(new KeyValuePair<long, int>(guid, cutSceneId)); }

    public static int Count(long guid, int cutSceneId) { lock (s_Seen) return s_Seen.FindAll(p => p.Key == guid && p.Value == cutSceneId).Count; }
}
