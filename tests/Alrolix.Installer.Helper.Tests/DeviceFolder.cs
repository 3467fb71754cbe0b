using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Alrolix.Installer.Helper.Helpers;

namespace Alrolix.Installer.Helper.Tests
{
    /// <summary>
    /// A folder that the ctint0 device stand-in serves while this object lives: queue.cen, and io.cen with the given TOCs.
    /// </summary>
    public sealed class DeviceFolder : IDisposable
    {
        private const string FolderVariable = "CTINT0_DIR";
        private const int TocTableSize = 64 * 8;
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public DeviceFolder(IDictionary<int, string> tocs)
        {
            Directory.CreateDirectory(_folder);
            Environment.SetEnvironmentVariable(FolderVariable, _folder);
            if (tocs == null)
            {
                return;
            }

            File.WriteAllBytes(Path.Combine(_folder, "queue.cen"), new byte[0]);
            using (var io = new BinaryWriter(File.Create(Path.Combine(_folder, "io.cen"))))
            {
                var offset = TocTableSize;
                foreach (var toc in tocs)
                {
                    var data = LZHuffmanProvider.Compress(Encoding.Unicode.GetBytes(toc.Value));
                    io.Seek(toc.Key * 8, SeekOrigin.Begin);
                    io.Write(offset);
                    io.Seek(offset, SeekOrigin.Begin);
                    io.Write(data);
                    offset += data.Length;
                }
            }
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(FolderVariable, null);
            Directory.Delete(_folder, true);
        }
    }
}
