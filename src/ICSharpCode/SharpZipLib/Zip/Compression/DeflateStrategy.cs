/*
 * Deflate strategy codes 0 to 2, matching zlib's default, filtered and Huffman-only strategies.
 */
namespace ICSharpCode.SharpZipLib.Zip.Compression
{
    public enum DeflateStrategy
    {
        Default = 0,
        Filtered = 1,
        HuffmanOnly = 2,
    }
}
