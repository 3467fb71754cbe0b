using System.IO;
using Alrolix.Installer.Helper.Helpers;
using Microsoft.Deployment.WindowsInstaller;
using Xunit;

namespace Alrolix.Installer.Helper.Tests
{
    [Collection(CustomActionHost.Name)]
    public class DriveProtectionHelperTests
    {
        /// <summary>
        /// A custom action that backs up the storage file named by STORAGE_FILE, then restores it, as the installer's upgrades do.
        /// </summary>
        [CustomAction]
        public static ActionResult BackUpAndRestore(Session session)
        {
            var fileName = session["STORAGE_FILE"];
            DriveProtectionHelper.BackupStorageFile(fileName, session);
            session["BACKED_UP"] = File.Exists(fileName + ".bak") && !File.Exists(fileName) ? "1" : "0";
            DriveProtectionHelper.RestoreStorageFile(fileName, session);
            return ActionResult.Success;
        }

        [Fact]
        public void StorageFileIsCreatedReadOnlyOfItsSizeBackedUpRestoredAndDeleted()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var fileName = Path.Combine(folder, "storage.cen");
            try
            {
                DriveProtectionHelper.CreateStorageFile(fileName, 4096);

                var file = new FileInfo(fileName);
                Assert.Equal(4096, file.Length);
                Assert.True(file.IsReadOnly);

                var run = CustomActionHost.RunEntryPoint(
                    "Alrolix.Installer.Helper.Tests!Alrolix.Installer.Helper.Tests.DriveProtectionHelperTests.BackUpAndRestore", "STORAGE_FILE=" + fileName);

                Assert.Equal("1", run.Properties["BACKED_UP"]);
                Assert.True(new FileInfo(fileName).IsReadOnly);
                Assert.False(File.Exists(fileName + ".bak"));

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
