/*
 * Maps file names and directory names separately to transformed names.
 */
namespace ICSharpCode.SharpZipLib.Core
{
    public interface INameTransform
    {
        string TransformFile(string name);

        string TransformDirectory(string name);
    }
}
