using System.IO;
using System.IO.Compression;

namespace Alrolix.Installer.Helper.Helpers
{
    /// <summary>
    /// Compresses and decompresses the messages exchanged with the driver: LZ77 with Huffman coding (deflate).
    /// </summary>
    public static class LZHuffmanProvider
    {
        #region Methods

        /// <summary>
        /// Compresses the given data.
        /// </summary>
        /// <param name="data">The data to compress.</param>
        /// <returns>The compressed data.</returns>
        public static byte[] Compress(byte[] data)
        {
            using (var output = new MemoryStream())
            {
                using (var compressor = new DeflateStream(output, CompressionMode.Compress))
                {
                    compressor.Write(data, 0, data.Length);
                }

                return output.ToArray();
            }
        }

        /// <summary>
        /// Decompresses the given data; whatever follows the end of the compressed data is ignored.
        /// </summary>
        /// <param name="data">The compressed data.</param>
        /// <returns>The decompressed data.</returns>
        public static byte[] DeCompress(byte[] data)
        {
            using (var decompressor = new DeflateStream(new MemoryStream(data), CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                decompressor.CopyTo(output);
                return output.ToArray();
            }
        }

        #endregion
    }
}
