using System.IO;
using Alrolix.Installer.Helper.Helpers;
using Xunit;

namespace Alrolix.Installer.Helper.Tests
{
    public class DriveProtectionHelperTests
    {
        [Fact]
        public void StorageFileIsCreatedReadOnlyOfItsSizeAndDeleted()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var fileName = Path.Combine(folder, "storage.cen");
            try
            {
                DriveProtectionHelper.CreateStorageFile(fileName, 4096);

                var file = new FileInfo(fileName);
                Assert.Equal(4096, file.Length);
                Assert.True(file.IsReadOnly);

                DriveProtectionHelper.DeleteStorageFile(fileName);

                Assert.False(File.Exists(fileName));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
