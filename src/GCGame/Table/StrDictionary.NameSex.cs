// The text dictionary's name/sex form for NPC and mission texts: "{name}" becomes the main player's
// name and "{sex:A|B}" becomes A for a male main player, B otherwise.
using System.Text.RegularExpressions;

namespace GCGame.Table
{
public partial class StrDictionary
{
    static readonly Regex s_Sex = new Regex(@"\{sex:([^|}]*)\|([^}]*)\}");

    public static string GetClientString_WithNameSex(string text)
    {
        ClientCha player = Singleton<ObjManager>.Instance.PlayerCha;
        string name = player != null ? player.Name : "";
        bool male = player == null || GlobalFunction.IsMale(player.chaProfession);
        text = Expand(text).Replace("{name}", name);
        return s_Sex.Replace(text, m => m.Groups[male ? 1 : 2].Value);
    }
}
}
