// The shipped table files, unpacked from Resources/tableZipFile and loaded as LoginUILogic and
// GameManager do, answer lookups by id and index, give null for a missing id, and keep repeated keys.
using GCGame.Table;
using UnityEngine;
using Xunit;

public class TableTests
{
    static readonly object s_Lock = new object();
    static bool s_Loaded;

    public TableTests()
    {
        lock (s_Lock)
        {
            if (s_Loaded)
                return;
            TextAsset tableZipFile = Resources.Load<TextAsset>("tableZipFile");
            ZipUtils.UnZipFilesFromMemoryStream(new System.IO.MemoryStream(tableZipFile.bytes), Application.persistentDataPath + "/Table", true);
            new TableManager().InitTable();
            s_Loaded = true;
        }
    }

    [Fact]
    public void LookupByIdAndIndex()
    {
        Assert.Equal("提示", TableManager.GetStrDictionaryByID(4985, 0).StrDictionary);
        Assert.Null(TableManager.GetStrDictionaryByID(4985, 1));
        Assert.Equal("[ff0000]提示[-]", StrDictionary.GetClientDictionaryString("[ff0000]#{4985}[-]"));
    }

    [Fact]
    public void MissingIdGivesNull()
    {
        Assert.Null(TableManager.GetSceneInfoByID(424242));
        Assert.Null(TableManager.GetRoleNameByID(424242));
        Assert.Equal("", StrDictionary.GetClientDictionaryString(424242));
    }

    [Fact]
    public void RepeatedKeyKeepsEveryRow()
    {
        Assert.Equal(new[] { "李", "王" }, TableManager.GetRoleNameByID(1).ConvertAll(r => r.FirstName));
    }
}
