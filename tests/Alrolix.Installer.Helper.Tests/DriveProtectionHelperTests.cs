using System.Diagnostics;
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
        /// A custom action that backs up the storage file named by STORAGE_FILE, then restores it, as the installer's upgrades do;
        /// with ALL_DRIVES=1 it backs up and restores the storage files of every drive.
        /// </summary>
        [CustomAction]
        public static ActionResult BackUpAndRestore(Session session)
        {
            var fileName = session["STORAGE_FILE"];
            var allDrives = session["ALL_DRIVES"] == "1";
            if (allDrives) DriveProtectionHelper.BackupDriveProtection(session); else DriveProtectionHelper.BackupStorageFile(fileName, session);
            session["BACKED_UP"] = File.Exists(fileName + ".bak") && !File.Exists(fileName) ? "1" : "0";
            if (allDrives) DriveProtectionHelper.RestoreDriveProtection(session); else DriveProtectionHelper.RestoreStorageFile(fileName, session);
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

        [Fact]
        public void StorageFileOfADriveWithUnderOneGbFreeIsBackedUpRestoredAndDeletedAtUninstall()
        {
            // A 64 MB drive mounted on a temporary folder; Mono names the drive without a trailing separator.
            var mountPoint = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var image = mountPoint + ".img";
            var fileName = mountPoint + "storage.cen";
            using (var stream = File.Create(image))
            {
                stream.SetLength(64L * 1024 * 1024);
            }

            Run("mkfs.ext4", "-q " + image);
            Run("mount", "-o loop " + image + " " + mountPoint);
            try
            {
                DriveProtectionHelper.CreateStorageFile(fileName, 4096);

                var run = CustomActionHost.RunEntryPoint(
                    "Alrolix.Installer.Helper.Tests!Alrolix.Installer.Helper.Tests.DriveProtectionHelperTests.BackUpAndRestore", "STORAGE_FILE=" + fileName, "ALL_DRIVES=1");

                Assert.Equal("1", run.Properties["BACKED_UP"]);
                Assert.True(new FileInfo(fileName).IsReadOnly);

                DriveProtectionHelper.UninstallDriveProtection();

                Assert.False(File.Exists(fileName));
            }
            finally
            {
                Run("umount", mountPoint);
                Directory.Delete(mountPoint);
                File.Delete(image);
                DriveProtectionHelper.DeleteStorageFile(fileName);
            }
        }

        private static void Run(string command, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo(command, arguments) { UseShellExecute = false }))
            {
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }
    }
}
