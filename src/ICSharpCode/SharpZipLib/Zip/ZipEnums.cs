/*
 * Zip options and states: compression method codes, update mode, test progress steps, test
 * strategy, Zip64 use, and a test result callback.
 */
namespace ICSharpCode.SharpZipLib.Zip
{
    /// <summary>
    /// Values are explicit numeric method codes, not a contiguous range.
    /// </summary>
    public enum CompressionMethod
    {
        Stored = 0,
        Deflated = 8,
        Deflate64 = 9,
        BZip2 = 11,
        WinZipAES = 99,
    }

    public enum FileUpdateMode
    {
        Safe,
        Direct,
    }

    public enum TestOperation
    {
        Initialising,
        EntryHeader,
        EntryData,
        EntryComplete,
        MiscellaneousTests,
        Complete,
    }

    public enum TestStrategy
    {
        FindFirstError,
        FindAllErrors,
    }

    public enum UseZip64
    {
        Off,
        On,
        Dynamic,
    }

    public delegate void ZipTestResultHandler(TestStatus status, string message);
}
