/*
 * Storage and data-source contracts for zip updates: archive storage supplying temporary, final
 * and copied streams, per-entry or fixed source streams, and an internal tagged-data factory.
 */
using System.IO;

namespace ICSharpCode.SharpZipLib.Zip
{
    public interface IArchiveStorage
    {
        FileUpdateMode UpdateMode
        {
            get;
        }

        Stream GetTemporaryOutput();

        Stream ConvertTemporaryToFinal();

        Stream MakeTemporaryCopy(Stream stream);

        Stream OpenForDirectUpdate(Stream stream);

        void Dispose();
    }

    public interface IDynamicDataSource
    {
        Stream GetSource(ZipEntry entry, string name);
    }

    public interface IStaticDataSource
    {
        Stream GetSource();
    }

    internal interface ITaggedDataFactory
    {
        /// <summary>
        /// Builds tagged data from count bytes of data starting at offset.
        /// </summary>
        ITaggedData Create(short tag, byte[] data, int offset, int count);
    }
}
