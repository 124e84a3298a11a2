using System.IO;
using System.IO.Compression;

namespace Velnotro.Common.Compression
{
    /// <summary>
    /// This class provides a series of static methods that can handle
    /// compression and decompressed of byte[].
    /// </summary>
    public static class CompressionHelper
    {
        /// <summary>
        /// Compresses a raw byte array and returns the compressed byte[].
        /// </summary>
        /// <param name="uncompressedData">Raw byte array</param>
        /// <returns>Compressed byte array</returns>
        public static byte[] Compress( byte[] uncompressedData )
        {
            using ( MemoryStream buffer = new MemoryStream() )
            using ( DeflateStream compressor = new DeflateStream( buffer, CompressionMode.Compress, false ) )
            {
                compressor.Write( uncompressedData, 0, uncompressedData.Length );
                compressor.Close();
                return buffer.ToArray();
            }
        }

        /// <summary>
        /// Decompresses a compressed byte array and returns the raw data in
        /// a byte[].
        /// </summary>
        /// <param name="compressedData">Compressed byte array</param>
        /// <returns>Decompressed (raw) byte array</returns>
        public static byte[] Decompress( byte[] compressedData )
        {
            using ( MemoryStream buffer = new MemoryStream( compressedData ) )
            {
                int length = CompressionHelper.GetDecompressedLength( buffer );
                using ( DeflateStream decompressor = new DeflateStream( buffer, CompressionMode.Decompress, false ) )
                {
                    byte[] uncompressedData = new byte[length];
                    int offset = 0;
                    int read;
                    while ( offset < uncompressedData.Length && ( read = decompressor.Read( uncompressedData, offset, uncompressedData.Length - offset ) ) > 0 ) offset += read;
                    buffer.Close();
                    return uncompressedData;
                }
            }
        }


        private static int GetDecompressedLength( Stream stream )
        {
            int i = 0;

            using ( DeflateStream decompressor = new DeflateStream( stream, CompressionMode.Decompress, true ) )
            {
                while ( decompressor.ReadByte() != -1 ) i++;

                stream.Position = 0;
            }

            return i;
        }

    }
}
