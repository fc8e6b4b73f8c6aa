// Game server stand-in: one client link. Framing and control messages of stubs/native/native.c; game frames carry the
// game's own MessageID and message classes (typed head 251, ID big-endian); legacy replies use LorveFen.Packet's PNLCMD layout.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Google.ProtocolBuffers;
using Games.GlobeDefine;
using HotfixCore;

class Session
{
    // LorveFen.Packet.PNLCMD / PNLCHARCMD / PNLCMD_PLAYER_CHARACTER_RPL_RST / PacketType_CTS (internal to the game assembly)
    const ushort PNLCMD_ENTERSCN = 2304, PNLCMD_PLAYER_CHARACTER_RPL = 53248;
    const ushort CHARCMD_CREATE = 0, CHARCMD_GETALL = 1, CHARCMD_SELECT = 2, CHARCMD_DELETE = 3;
    const int RST_FAILINVALIDPARAM = -10, RST_FAILEXITST = -11, RST_FAILNOTEXITST = -12, RST_FAILPLACETAKEN = -13, RST_FAILBADSLOT = -23;
    const byte PACKET_BYTE = 11, BYTE_INIT_SCN_OK = 23;
    const int MaxSlots = 3, MaxNameBytes = 31;

    readonly TcpClient client;
    readonly NetworkStream ns;
    readonly object sendLock = new object();
    readonly Dictionary<uint, Item> drops = new Dictionary<uint, Item>();
    Account acc;
    uint nextObj = 50000;
    bool entering;   // sent to a scene the client has not loaded yet: the moves it reports come from the scene it leaves

    public Session(TcpClient c) { client = c; ns = c.GetStream(); }

    Character Ch { get { return acc != null ? acc.Selected : null; } }

    public void Run()
    {
        try
        {
            byte[] m;
            while ((m = Read()) != null)
            {
                if (m.Length >= 2 && m[0] == 0xFF) Control(m);
                else Frame(m);
            }
        }
        catch (Exception e) when (e is IOException || e is ObjectDisposedException) { }
        catch (Exception e) { Program.Log("session error: " + e); }
        lock (World.Lock) { if (acc != null && acc.Online == this) acc.Online = null; }
        client.Close();
    }

    public void Drop() { client.Close(); }

    internal void Push(MessageID id, PacketDistributed p) { Send(id, p); }

    byte[] Read()
    {
        byte[] h = ReadAll(4);
        if (h == null) return null;
        return ReadAll((int)((uint)h[0] << 24 | (uint)h[1] << 16 | (uint)h[2] << 8 | h[3]));
    }

    byte[] ReadAll(int n)
    {
        byte[] b = new byte[n];
        for (int o = 0, r; o < n; o += r)
            if ((r = ns.Read(b, o, n - o)) <= 0) return null;
        return b;
    }

    void Write(byte[] m)
    {
        byte[] b = new byte[4 + m.Length];
        b[0] = (byte)(m.Length >> 24); b[1] = (byte)(m.Length >> 16); b[2] = (byte)(m.Length >> 8); b[3] = (byte)m.Length;
        Buffer.BlockCopy(m, 0, b, 4, m.Length);
        lock (sendLock) ns.Write(b, 0, b.Length);
    }

    static int BE32(byte[] m, int o) { return m[o] << 24 | m[o + 1] << 16 | m[o + 2] << 8 | m[o + 3]; }

    // Control answer: [FF][op][int32 BE]... then NUL-terminated UTF-8 strings.
    void Ctl(byte op, int[] ints, params string[] strs)
    {
        var b = new MemoryStream();
        b.WriteByte(0xFF); b.WriteByte(op);
        foreach (int v in ints) { b.WriteByte((byte)(v >> 24)); b.WriteByte((byte)(v >> 16)); b.WriteByte((byte)(v >> 8)); b.WriteByte((byte)v); }
        foreach (string s in strs) { byte[] u = Encoding.UTF8.GetBytes(s); b.Write(u, 0, u.Length); b.WriteByte(0); }
        Write(b.ToArray());
    }

    // Typed packet: [251][0][ID big-endian][protobuf body], the body written by the message class itself.
    void Send(MessageID id, PacketDistributed p)
    {
        int n = p.SerializedSize();
        byte[] b = new byte[4 + n];
        b[0] = 251; b[2] = (byte)((ushort)id >> 8); b[3] = (byte)id;
        CodedOutputStream cos = CodedOutputStream.CreateInstance(b, 4, n);
        p.WriteTo(cos);
        cos.CheckNoSpaceLeft();
        CodedOutputStream.RecycleInst(cos);
        Write(b);
    }

    // Legacy packet: 16-bit PNLCMD command in host order (low byte 0, so ClientNetLogic routes it to PacketHandlerMng), then host-order fields.
    void Legacy(ushort cmd, Action<BinaryWriter> body)
    {
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        w.Write(cmd);
        body(w);
        Write(ms.ToArray());
    }

    void Control(byte[] m)
    {
        switch (m[1])
        {
            case 1: case 2: Login(m, m[1] == 2); break;
            case 3: if (acc != null) CharList(); break;
            case 4: if (acc != null) Select(BE32(m, 2)); break;
            case 5: if (acc != null) Create(m); break;
            case 6: if (acc != null) Delete(BE32(m, 2)); break;
            case 7: Enter(); break;
            case 8: lock (World.Lock) { if (acc != null) acc.InGame = false; } Program.Log("LEAVE " + (acc != null ? acc.Uid : "")); break;
        }
    }

    // LOGIN/RESUME body: [mode][version][platform] user password token opcode channel cmbiChannel device.
    void Login(byte[] m, bool resume)
    {
        int mode = m[2], ver = BE32(m, 3);
        string[] s = Encoding.UTF8.GetString(m, 11, m.Length - 11).Split('\0');
        string user = s[0], pwd = s[1], token = s[2], channel = s[4];
        string uid = null;
        int code, pos = 0;
        lock (World.Lock)
        {
            if (ver / 1000 < Program.AppVersionExceptPatch) code = (int)enumErrorCode.ERRCODE_BAD_VERSION;
            else if (mode != 0 && (mode == 1 || token != ""))
            {
                code = (uid = TokenUid(token)) != null ? 0 : (int)enumErrorCode.ERR_LOGON_BAD_RESULT;
                // A password sent beside a valid token becomes the account's: the client may log in with it again (ReChooseRole).
                if (uid != null && pwd != "") World.GetAccount(uid).Password = pwd;
            }
            else if (user == "") code = (int)enumErrorCode.ERRCODE_LOGIN_ACCOUNT_ERROR;
            else
            {
                Account known;
                bool ok = pwd != "" && (!World.Accounts.TryGetValue(user, out known) || known.Password == pwd);
                code = ok ? 0 : (int)enumErrorCode.ERR_LOGON_BAD_RESULT;
                if (ok) { uid = user; World.GetAccount(uid).Password = pwd; }
            }
            if (code == 0)
            {
                Account a = World.GetAccount(uid);
                int online = 0;
                foreach (Account o in World.Accounts.Values) if (o.Online != null && o != a) online++;
                if (!resume && online >= Program.MaxPlayers) { code = (int)enumErrorCode.ERRCODE_SERVER_IS_FULL; pos = online - Program.MaxPlayers; }
                else
                {
                    if (a.Online != null && a.Online != this) a.Online.Drop();
                    a.Online = this;
                    if (!resume) a.InGame = false;
                    acc = a;
                }
            }
        }
        Program.Log((resume ? "RESUME" : "LOGIN") + " mode=" + mode + " user=" + user + " ver=" + ver + " -> " + code + (uid != null ? " uid=" + uid : ""));
        if (code == 0)
            Ctl(0x81, new[] { 0, 0 }, uid, channel != "" ? channel : "pc", Program.ServerId, Guid.NewGuid().ToString("N"), "");
        else
            Ctl(0x81, new[] { code, pos }, "", "", "", "", "");
    }

    // The token SDKCallback sends: {"validateInfo": hex of DES-ECB (WellaTra.DesEncryption's key) over {"uid","token",...}};
    // valid when the token is a session the HTTP sign-in gave to that uid.
    static string TokenUid(string token)
    {
        try
        {
            string hex = JsonDocument.Parse(token).RootElement.GetProperty("validateInfo").GetString();
            using (DES des = DES.Create())
            {
                des.Key = Encoding.UTF8.GetBytes("CHANGEME");
                byte[] plain = des.DecryptEcb(Convert.FromHexString(hex), PaddingMode.PKCS7);
                JsonElement info = JsonDocument.Parse(plain).RootElement;
                string uid = info.GetProperty("uid").GetString(), sid;
                return World.SdkSessions.TryGetValue(info.GetProperty("token").GetString(), out sid) && sid == uid ? uid : null;
            }
        }
        catch (Exception) { return null; }
    }

    // Character list reply (PNLCMD_PLAYER_CHARACTER_RPL, GETALL): [type][recoverMask][count] then per character
    // [guid int64][slot u8][level int32][roleAttr int32][name: 32 bytes GBK, NUL-padded].
    void CharList()
    {
        lock (World.Lock)
            Legacy(PNLCMD_PLAYER_CHARACTER_RPL, w =>
            {
                w.Write(CHARCMD_GETALL); w.Write(0); w.Write((byte)0); w.Write((byte)0); w.Write((byte)acc.Chars.Count);
                foreach (Character c in acc.Chars)
                {
                    w.Write(c.Guid); w.Write((byte)c.Slot); w.Write(c.Level); w.Write(c.RoleAttr);
                    byte[] name = new byte[32];
                    Buffer.BlockCopy(c.Name, 0, name, 0, c.Name.Length);
                    w.Write(name);
                }
            });
    }

    void CharResult(ushort sub, int rst)
    {
        Legacy(PNLCMD_PLAYER_CHARACTER_RPL, w => { w.Write(sub); w.Write(rst); });
    }

    void Select(int slot)
    {
        int rst;
        lock (World.Lock)
        {
            Character c = acc.Chars.Find(x => x.Slot == slot);
            rst = c != null ? 0 : RST_FAILNOTEXITST;
            if (c != null) acc.Selected = c;
        }
        Program.Log("SELECT " + slot + " -> " + rst);
        CharResult(CHARCMD_SELECT, rst);
    }

    // CREATE: [slot][icon][model] then the name (GBK, maybe NUL-padded). model is a RoleAttr row with a Profession.
    void Create(byte[] m)
    {
        int slot = BE32(m, 2), icon = BE32(m, 6), model = BE32(m, 10), len = m.Length - 14;
        while (len > 0 && m[14 + len - 1] == 0) len--;
        byte[] name = new byte[len];
        Buffer.BlockCopy(m, 14, name, 0, len);
        int rst;
        lock (World.Lock)
        {
            if (len == 0 || len > MaxNameBytes || World.Int(World.RoleAttr, model, "Profession") <= 0) rst = RST_FAILINVALIDPARAM;
            else if (slot < 0 || slot >= MaxSlots) rst = RST_FAILBADSLOT;
            else if (acc.Chars.Exists(x => x.Slot == slot)) rst = RST_FAILPLACETAKEN;
            else if (World.NameTaken(name)) rst = RST_FAILEXITST;
            else
            {
                rst = 0;
                int scene = World.SceneInfo.ContainsKey(15) ? 15 : 0;
                Character c = World.NewCharacter(slot, icon, model, name, scene);
                foreach (int id in World.ItemBase.Keys) { c.Bag.Add(new Item { ID = c.NextItemID++, Pos = (ushort)GlobalDefine.ItemPos_BagBegin, Model = id, Num = 10 }); break; }
                acc.Chars.Add(c);
            }
        }
        Program.Log("CREATE slot=" + slot + " model=" + model + " name=" + World.Gbk.GetString(name) + " -> " + rst);
        CharResult(CHARCMD_CREATE, rst);
        if (rst == 0) CharList();
    }

    void Delete(int slot)
    {
        int rst;
        lock (World.Lock)
        {
            Character c = acc.Chars.Find(x => x.Slot == slot);
            rst = c != null ? 0 : RST_FAILNOTEXITST;
            if (c != null) { acc.Chars.Remove(c); if (acc.Selected == c) acc.Selected = null; }
        }
        Program.Log("DELETE " + slot + " -> " + rst);
        CharResult(CHARCMD_DELETE, rst);
        if (rst == 0) CharList();
    }

    // ENTER: the selected character enters the game: GC_INIT_CLIENTCI, its bag, then the scene it stands in; one that stands in a
    // client-local copy (the newbie scene, whose end selects the role again) has left it for the scene it came from.
    void Enter()
    {
        Character c = Ch;
        Program.Log("ENTER " + (c != null ? c.Guid.ToString() : "(no character selected)"));
        if (c == null) { Ctl(0x87, new[] { RST_FAILNOTEXITST }); return; }
        if (World.Int(World.SceneInfo, c.Scene, "LocalCopyScn") == 1) c.Scene = c.FromScene;
        lock (World.Lock) acc.InGame = true;
        Ctl(0x87, new[] { 0 });
        var ci = new GC_Init_ClientCI();
        ci.SetNAtbModelID(c.RoleAttr);
        ci.SetNCharID(c.Guid);
        ci.SetNCreateTime(c.CreateTime);
        ci.SetNServerTimeZoneS((int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalSeconds);
        Send(MessageID.PACKET_GC_INIT_CLIENTCI, ci);
        foreach (Item it in c.Bag) SendItem(it, 1);
        EnterScene(c, c.Scene);
    }

    // Enter-scene order (PNLCMD_ENTERSCN): [scene int32][charID int64][objID int32][x*100 int32][z*100 int32][dir*100 int32].
    void EnterScene(Character c, int scene)
    {
        c.Scene = scene;
        entering = true;
        drops.Clear();
        Program.Log("ENTERSCN " + scene + " char=" + c.Guid);
        Legacy(PNLCMD_ENTERSCN, w => { w.Write(scene); w.Write(c.Guid); w.Write((int)c.ObjID); w.Write((int)(c.X * 100)); w.Write((int)(c.Z * 100)); w.Write(c.Dir); });
    }

    GC_Create_Obj Obj(uint id, int roleAttr, long charId, float x, float z, int dir, byte[] name, int level)
    {
        var p = new GC_Create_Obj();
        p.SetNID(id);
        p.SetNRoleAttrID((uint)roleAttr);
        p.SetNGroup((uint)World.Int(World.RoleAttr, roleAttr, "Character"));
        p.SetFDirRad((uint)dir);
        p.SetNInitSpr(0);
        p.SetFPosX((uint)(x * 100));
        p.SetFPosY((uint)(z * 100));
        p.SetCharID((ulong)charId);
        p.SetITongID(0);
        p.SetNLevel((uint)level);
        p.SetNServerGroupID(0);
        int hp = World.Int(World.RoleAttr, roleAttr, "HP"), mp = World.Int(World.RoleAttr, roleAttr, "MP");
        // MAXHP, HP, MP, MAXMP, ATK, DEF, ASPD, MSPD, HIT, LEVEL, IMMUNE_TYPE, IMMUNE_TIME (GC_CREATE_OBJHandler's order)
        foreach (int v in new[] { hp, hp, mp, mp, World.Int(World.RoleAttr, roleAttr, "AttackMin"), World.Int(World.RoleAttr, roleAttr, "Define"),
            World.Int(World.RoleAttr, roleAttr, "AttackWaitTime"), World.Int(World.RoleAttr, roleAttr, "RunSpeed"), 0, level, 0, 0 })
            p.AddNCharAtb((uint)v);
        p.SetBytesStrName(ByteString.CopyFrom(name));
        p.SetNCurrState((uint)GlobalDefine.RoleState.STATE_IDLE);
        p.SetNCurrStateTime(0);
        p.SetNIsDef(0);
        p.SetNIsDie(0);
        p.SetNProfession((uint)World.Int(World.RoleAttr, roleAttr, "Profession"));
        p.SetNRoleModelID((uint)World.Int(World.RoleAttr, roleAttr, "ModelId"));
        p.SetNSex(0);
        return p;
    }

    // The client loaded the scene (SceneLogic.SendInitSceneOkToServer): its main player, and the main player's role and
    // level in its client info.
    void SceneLoaded()
    {
        Character c = Ch;
        entering = false;
        Program.Log("SCENE READY " + c.Scene + " char=" + c.Guid);
        Send(MessageID.PACKET_GC_CREATE_OBJ, Obj(c.ObjID, c.RoleAttr, c.Guid, c.X, c.Z, c.Dir, c.Name, c.Level));
        var atb = new GC_CharAtbChange_Big();
        atb.SetNID(c.ObjID);
        atb.SetIIsSourceChar(1);
        foreach (int v in new[] { (int)GlobalDefine.CharAtb.ChgAtb_RoleAttrID, c.RoleAttr, (int)GlobalDefine.CharAtb.ChgAtb_Level, c.Level }) atb.AddNAtbArray((uint)v);
        Send(MessageID.PACKET_GC_CHARATBCHANGE_BIG, atb);
    }

    // The main player stands in the scene (CG_INIT_SCNOK): the scene's line, its NPCs (RoleAttr rows that are no player and no
    // client-local copy's monster) and a drop; a client-local copy scene (LocalCopyScn 1) is peopled by the client itself.
    void MainPlayerReady()
    {
        Character c = Ch;
        var lines = new GC_SceneNotify();
        lines.SetNotifyType(0);
        lines.AddLineIndex(1);
        lines.AddLineUniqID(c.Scene * 100 + 1);
        Send(MessageID.PACKET_GC_SCENENOTIFY, lines);
        if (World.Int(World.SceneInfo, c.Scene, "LocalCopyScn") == 1) return;
        int n = 0;
        foreach (var row in World.RoleAttr)
        {
            if (World.Int(World.RoleAttr, row.Key, "Character") == 0 || World.LocalMonsters.Contains(row.Key)) continue;
            n++;
            Send(MessageID.PACKET_GC_CREATE_OBJ, Obj(nextObj++, row.Key, 0, c.X + 3 * n, c.Z + 3, 0, World.Gbk.GetBytes(row.Value["Name"]), World.Int(World.RoleAttr, row.Key, "Level")));
        }
        foreach (int model in World.ItemBase.Keys)
        {
            var drop = new Item { Model = model, Num = 5 };
            uint id = nextObj++;
            drops[id] = drop;
            var p = new GC_Create_Item();
            p.SetNID((int)id);
            p.SetNModelID(model);
            p.SetFPosX((int)c.X * 10000);
            p.SetFPosY(((int)c.Z + 2) * 10000);
            p.SetNNum(drop.Num);
            p.SetNItemColor(World.Int(World.ItemBase, model, "Quality"));
            Send(MessageID.PACKET_GC_CREATE_ITEM, p);
            break;
        }
    }

    // GC_ITEM_CHANGED: desc 1 = new item, 2 = removed, 0 = fields changed.
    void SendItem(Item it, uint desc)
    {
        var p = new GC_Item_Changed();
        p.SetWID(it.ID);
        p.SetNChangeDesc(desc);
        if (desc != 2)
        {
            p.SetWNewPos(it.Pos);
            p.SetBNewNum((uint)it.Num);
            p.SetWNewType((uint)World.Int(World.ItemBase, it.Model, "Type"));
            p.SetUNewModelID((uint)it.Model);
            p.SetBNewBindType(0);
        }
        Send(MessageID.PACKET_GC_ITEM_CHANGED, p);
    }

    // Adds to a stack of the same item while it has room (ItemBase.StackNum), else to the first free bag place.
    void AddToBag(Character c, int model, int num)
    {
        int stack = Math.Max(1, World.Int(World.ItemBase, model, "StackNum"));
        Item it = c.Bag.Find(x => x.Model == model && x.Num + num <= stack);
        if (it != null) { it.Num += num; SendItem(it, 0); return; }
        for (int pos = GlobalDefine.ItemPos_BagBegin; pos <= GlobalDefine.ItemPos_BagEnd; pos++)
            if (!c.Bag.Exists(x => x.Pos == pos))
            {
                it = new Item { ID = c.NextItemID++, Pos = (ushort)pos, Model = model, Num = num };
                c.Bag.Add(it);
                SendItem(it, 1);
                return;
            }
    }

    void Frame(byte[] m)
    {
        if (m.Length == 2 && m[0] == PACKET_BYTE && m[1] == BYTE_INIT_SCN_OK) { if (Ch != null) SceneLoaded(); return; }
        // 254 / 253 + 0 (C# / Lua), or 0x9000 / 0x9001 little-endian (to the SRS): then the ID big-endian and the body.
        if (m.Length < 4 || !((m[0] == 254 || m[0] == 253) && m[1] == 0 || (m[0] == 0 || m[0] == 1) && m[1] == 0x90))
        {
            Program.Log("legacy frame type " + m[0] + " length " + m.Length);
            return;
        }
        var id = (MessageID)(m[2] << 8 | m[3]);
        byte[] body = new byte[m.Length - 4];
        Buffer.BlockCopy(m, 4, body, 0, body.Length);
        if (m[0] == 253 || m[0] == 1) { Program.Log("lua packet " + (m[2] << 8 | m[3]) + " length " + body.Length); return; }
        Relay.Heard(id, body);
        Character c = Ch;
        bool inGame = c != null && acc.InGame;
        switch (id)
        {
            case MessageID.PACKET_CG_PING: Ping(Parse<CG_PING>(body)); return;
            case MessageID.PACKET_CG_INIT_SCNOK: if (inGame) MainPlayerReady(); return;
            case MessageID.PACKET_CG_CHAT: if (inGame) Chat(c, Parse<CG_CHAT>(body)); return;
            case MessageID.PACKET_CG_ITEM_OPERATE_REQ: if (inGame) ItemOperate(c, Parse<CG_Item_Operate_Req>(body)); return;
            case MessageID.PACKET_CG_PICKUPITEM: if (inGame) PickUp(c, Parse<CG_PickUpItem>(body)); return;
            case MessageID.PACKET_CG_USE_SKILL: if (inGame) UseSkill(c, Parse<CG_Use_Skill>(body)); return;
            case MessageID.PACKET_CG_CLIENT_OBJ_MOVE: if (inGame) Move(c, Parse<CG_Client_Obj_Move>(body)); return;
            case MessageID.PACKET_CG_CHANGE_ROTATION: if (inGame) Rotate(c, Parse<CG_Change_Rotation>(body)); return;
            case MessageID.PACKET_CG_CHAR_REVIVE_REQ: if (inGame) Revive(c, Parse<CG_Char_Revive_Req>(body)); return;
            case MessageID.PACKET_CG_SCENENOTIFY: if (inGame) LineList(c, Parse<CG_SceneNotify>(body)); return;
            case MessageID.PACKET_CG_CHANGESCENE: if (inGame) ChangeScene(c, Parse<CG_ChangeScene>(body)); return;
            case MessageID.PACKET_CG_CUTSCENESKIPORFINISH: if (inGame) CutScene(c, Parse<CG_CutSceneSkipOrFinish>(body)); return;
            case MessageID.PACKET_CG_TELEPORT_TRIGGER: if (inGame) Teleport(c, Parse<CG_Teleport_Trigger>(body)); return;
        }
        Program.Log((m[0] == 254 ? "" : "srs ") + id + " length " + body.Length + " (acknowledged)");
    }

    static T Parse<T>(byte[] body) where T : PacketDistributed, new()
    {
        return (T)new T().ParseFrom(body, body.Length);
    }

    // GC_RET_PING: the client's request time back, the server's clock in ms, and the Unix time when the client asked for it.
    void Ping(CG_PING req)
    {
        var p = new GC_RET_PING();
        if (req.HasNoparam) p.SetNoparam((ulong)DateTimeOffset.UtcNow.ToUnixTimeSeconds());
        if (req.HasLocaltime) p.SetRequest_time(req.Localtime);
        p.SetGlobal_time((uint)Program.Clock.ElapsedMilliseconds);
        Send(MessageID.PACKET_GC_RET_PING, p);
    }

    // The chat line back to its sender, signed with the sender's character.
    void Chat(Character c, CG_CHAT req)
    {
        var p = new GC_CHAT();
        p.SetChatType(req.ChatType);
        p.SetChatInfo(req.ChatInfo);
        p.SetSenderGuid((ulong)c.Guid);
        p.SetSenderName(ByteString.CopyFrom(c.Name));
        p.SetSenderIcon((uint)c.Icon);
        p.SetSenderLevel((uint)c.Level);
        if (req.HasReceiveGuid) p.SetReceiveGuid(req.ReceiveGuid);
        for (int i = 0; i < req.intDataCount; i++) p.AddIntData(req.GetIntData(i));
        for (int i = 0; i < req.strDataCount; i++) p.AddStrData(req.GetStrData(i));
        if (req.HasVoiceData) p.SetVoiceData(req.VoiceData);
        if (req.HasVoiceLength) p.SetVoiceLength(req.VoiceLength);
        if (req.HasUiChatType) p.SetUiChatType(req.UiChatType);
        if (req.HasEscapeKey) p.SetEscapeKey(req.EscapeKey);
        Program.Log("CHAT " + req.ChatType + " " + World.Gbk.GetString(req.ChatInfo.ToByteArray()));
        Send(MessageID.PACKET_GC_CHAT, p);
    }

    // Use (NData1 = count) and sell take from the bag; other operations are not carried out here and answer failed.
    void ItemOperate(Character c, CG_Item_Operate_Req req)
    {
        Item it = c.Bag.Find(x => x.ID == req.WID);
        var op = (GlobalDefine.ItemOperateType)req.NOptType;
        int count = op == GlobalDefine.ItemOperateType.UseItem ? Math.Max(1, (int)req.NData1) : it != null ? it.Num : 0;
        bool ok = it != null && (op == GlobalDefine.ItemOperateType.UseItem || op == GlobalDefine.ItemOperateType.SellItem) && it.Num >= count;
        if (ok)
        {
            it.Num -= count;
            if (it.Num == 0) c.Bag.Remove(it);
            SendItem(it, it.Num == 0 ? 2u : 0u);
        }
        Program.Log("ITEM " + op + " item=" + req.WID + " -> " + (ok ? "done" : "failed"));
        var p = new GC_Item_Operate_Rst();
        p.SetWID(req.WID);
        p.SetNOptType(req.NOptType);
        p.SetNData1((uint)(ok ? GlobalDefine.ItemOperateRstType.ItemOperateRst_Succ : GlobalDefine.ItemOperateRstType.ItemOperateRst_Failed));
        p.SetNData2(0);
        Send(MessageID.PACKET_GC_ITEM_OPERATE_RST, p);
    }

    // A drop this server put in the scene goes into the bag.
    void PickUp(Character c, CG_PickUpItem req)
    {
        Item drop;
        if (!drops.TryGetValue((uint)req.WID, out drop)) { Program.Log("PICKUP unknown drop " + req.WID); return; }
        drops.Remove((uint)req.WID);
        Program.Log("PICKUP " + req.WID + " model=" + drop.Model + " x" + drop.Num);
        AddToBag(c, drop.Model, drop.Num);
    }

    // GC_USE_SKILL: the character uses the method group it asked for, in its direction, at its target. The skill state is
    // the server's (a synced state): when the group's first method has run its time (MethodMain's MethodFrame, 25 a
    // second), GC_CHANGE_STATE puts the character back to idle, unless it used another skill since.
    void UseSkill(Character c, CG_Use_Skill req)
    {
        int skill = ++c.Skills;
        int frames = World.Int(World.MethodMain, World.Int(World.MethodGroup, (int)req.NSkillIndex, "Methods0"), "MethodFrame");
        System.Threading.Tasks.Task.Delay(frames * 40).ContinueWith(_ =>
        {
            if (c.Skills != skill) return;
            var idle = new GC_Change_State();
            idle.SetWID((int)c.ObjID);
            idle.SetNStateType((int)GlobalDefine.RoleState.STATE_IDLE);
            idle.SetNStateTime(0);
            Send(MessageID.PACKET_GC_CHANGE_STATE, idle);
        });
        var p = new GC_Use_Skill();
        p.SetWID(c.ObjID);
        p.SetNMethodGroupID(req.NSkillIndex);
        p.SetNMethodMainIndex(1);
        p.SetNSkillDirection(req.NSkillDirection);
        if (req.HasWSkillTargetID) p.SetWSkillTargetID(req.WSkillTargetID);
        Program.Log("SKILL " + req.NSkillIndex + " target=" + req.WSkillTargetID);
        Send(MessageID.PACKET_GC_USE_SKILL, p);
    }

    // The server takes the reported position, but not while the client is still to load the scene it was sent to; only a
    // stop and a leap are answered to the mover: a stop with a sure stop there, a leap from a QingGong point (DJQingGongPoint:
    // move type 22, the point's id in FDirRad) with the leap from that point. A move toward a point is the client's own path,
    // which the mover walks itself.
    void Move(Character c, CG_Client_Obj_Move req)
    {
        if (entering) return;
        c.X = req.Posx / 100f;
        c.Z = req.Posz / 100f;
        bool leap = req.MoveType == 22;
        if (req.HasFDirRad && !leap) c.Dir = (int)req.FDirRad;
        bool stop = req.MoveType == (uint)ClientCha.MoveTypeDataDef.MoveTypeValue_Stop;
        Program.Log("MOVE type " + req.MoveType + " to " + c.X + "," + c.Z);
        if (!stop && !leap) return;
        var p = new GC_Server_Obj_Move();
        p.SetWID(c.ObjID);
        p.SetMoveType((uint)(leap ? ClientCha.MoveMode.QINGGONG : ClientCha.MoveMode.MD_SURESTOP));
        p.SetPosx(req.Posx);
        p.SetPosz(req.Posz);
        if (leap)
        {
            p.SetFDirRad(req.FDirRad);
            Send(MessageID.PACKET_GC_SERVER_OBJ_MOVE, p);
            return;
        }
        if (req.HasDx) { p.SetDx(req.Dx); p.SetDy(req.Dy); }
        if (req.HasFrame) p.SetFrame(req.Frame);
        p.SetFDirRad((uint)c.Dir);
        Send(MessageID.PACKET_GC_SERVER_OBJ_MOVE, p);
    }

    void Rotate(Character c, CG_Change_Rotation req)
    {
        c.Dir = req.FDirRad;
        var p = new GC_Change_Rotation();
        p.SetWID(c.ObjID);
        p.SetFDirRad(req.FDirRad);
        p.SetBImmediately(1);
        Send(MessageID.PACKET_GC_CHANGE_ROTATION, p);
    }

    // GC_CHAR_REVIVE with NIsDing 0 (sent outright: the client's pooled packet keeps the last death's value of a field not
    // sent) brings the character back; the death state is the server's (a synced state), so GC_CHANGE_STATE puts it back to idle.
    void Revive(Character c, CG_Char_Revive_Req req)
    {
        var p = new GC_Char_Revive();
        p.SetNID((int)c.ObjID);
        p.SetNType(req.NType);
        p.SetNReviveTime(0);
        p.SetNIsDing(0);
        Program.Log("REVIVE type " + req.NType);
        Send(MessageID.PACKET_GC_CHAR_REVIVE, p);
        var idle = new GC_Change_State();
        idle.SetWID((int)c.ObjID);
        idle.SetNStateType((int)GlobalDefine.RoleState.STATE_IDLE);
        idle.SetNStateTime(0);
        Send(MessageID.PACKET_GC_CHANGE_STATE, idle);
    }

    // The scene's lines: one line per scene.
    void LineList(Character c, CG_SceneNotify req)
    {
        var p = new GC_SceneNotify();
        p.SetNotifyType(req.ReqType);
        if (req.ReqType == 0) { p.AddLineIndex(1); p.AddLineUniqID(c.Scene * 100 + 1); }
        Send(MessageID.PACKET_GC_SCENENOTIFY, p);
    }

    // The character skipped or finished a cutscene: noted, nothing is answered.
    void CutScene(Character c, CG_CutSceneSkipOrFinish req)
    {
        Program.Log("CUTSCENE " + req.CutSceneId + " skip/finish " + req.IsSkipOrFinish + " char=" + c.Guid);
        CutScenesSeen.Add(c.Guid, req.CutSceneId);
    }

    // A teleport of the Teleport table sends the character to the scene and point its row leads to.
    void Teleport(Character c, CG_Teleport_Trigger req)
    {
        int scene = World.Int(World.Teleport, req.TeleportID, "DstSceneID");
        Program.Log("TELEPORT " + req.TeleportID + " -> scene " + scene);
        if (!World.SceneInfo.ContainsKey(scene)) return;
        c.X = World.Int(World.Teleport, req.TeleportID, "DstPosX");
        c.Z = World.Int(World.Teleport, req.TeleportID, "DstPosZ");
        EnterScene(c, scene);
    }

    // A scene of SceneInfo: the character is sent there. Leaving a copy (ExitFB) sends it back to the scene it came from.
    void ChangeScene(Character c, CG_ChangeScene req)
    {
        if (req.NType == (int)CG_ChangeScene.TYPE.ExitFB) { Program.Log("EXITFB " + c.Scene + " -> " + c.FromScene); EnterScene(c, c.FromScene); return; }
        if (!World.SceneInfo.ContainsKey(req.NSceneID)) { Program.Log("CHANGESCENE unknown scene " + req.NSceneID); return; }
        c.FromScene = c.Scene;
        EnterScene(c, req.NSceneID);
    }
}
