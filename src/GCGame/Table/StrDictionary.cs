// The game's text dictionary over Tab_StrDictionary: "#{id}" (two callers write "{#id}") in a text stands for entry id, and
// "{0}", "{1}"... in an entry are filled from the arguments (string.Format) when any are given.
using System.Text.RegularExpressions;

namespace GCGame.Table
{
public partial class StrDictionary
{
    static readonly Regex s_Reference = new Regex(@"(?:#\{|\{#)(\d+)\}");

    // An unknown id gives an empty string.
    public static string GetClientDictionaryString(int id, params object[] args)
    {
        Tab_StrDictionary entry = TableManager.GetStrDictionaryByID(id, 0);
        return Format(entry != null ? entry.StrDictionary : "", args);
    }

    public static string GetClientDictionaryString(string text, params object[] args)
    {
        return Format(Expand(text), args);
    }

    // Server texts arrive as "#{id}" references or with them inside plain text.
    public static string GetServerDictionaryFormatString(string text)
    {
        return Expand(text);
    }

    static string Expand(string text)
    {
        return s_Reference.Replace(text, m => GetClientDictionaryString(int.Parse(m.Groups[1].Value)));
    }

    static string Format(string text, object[] args)
    {
        return args != null && args.Length > 0 ? string.Format(text, args) : text;
    }
}
}
