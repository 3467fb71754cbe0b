using System.Linq;
using System.Text;
using Alrolix.Installer.Helper.Helpers;
using Xunit;

namespace Alrolix.Installer.Helper.Tests
{
    public class LZHuffmanProviderTests
    {
        private static readonly byte[] Message = Encoding.Unicode.GetBytes("<serialnumber>abc-123</serialnumber><nextmode>true</nextmode>");

        [Fact]
        public void CompressedXmlComesBack()
        {
            Assert.Equal(Message, LZHuffmanProvider.DeCompress(LZHuffmanProvider.Compress(Message)));
        }

        [Fact]
        public void BytesAfterTheCompressedDataAreIgnored()
        {
            var buffer = LZHuffmanProvider.Compress(Message).Concat(Enumerable.Repeat((byte)0x5A, 500)).ToArray();

            Assert.Equal(Message, LZHuffmanProvider.DeCompress(buffer));
        }
    }
}
