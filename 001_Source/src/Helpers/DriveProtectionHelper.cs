namespace Alrolix.Installer.Helper.Helpers
{
    using System.IO;
    using System.Linq;
    using Microsoft.Deployment.WindowsInstaller;
    using FileAttributes = System.IO.FileAttributes;

    /// <summary>
    /// The Drive Protection Helper
    /// </summary>
    public static class DriveProtectionHelper
    {
        /// <summary>
        /// The storage GB in bytes
        /// </summary>
        public const long OneGb = 1024L * 1024L * 1024L; //1GB

        /// <summary>
        /// Sets up the drive protection.
        /// </summary>
        public static void SetupDriveProtection()
        {
            var drives = DriveInfo.GetDrives().Where(t => t.Name != "C:\\" && //Prohibit C drive
                                                          t.DriveType == DriveType.Fixed && //Add protection for fixed drives.
                                                          t.AvailableFreeSpace > OneGb); //Drive has under 1gb of free space, skip drive.

            foreach (var drive in drives)
            {
                var size = drive.AvailableFreeSpace/3;
                size = size > OneGb ? size : OneGb; //Only the higher of 1gb or 1/3 of drive free space.
                CreateStorageFile(drive.Name + "storage.cen", size);
            }
        }

        /// <summary>
        /// Uninstalls the drive protection.
        /// </summary>
        public static void UninstallDriveProtection()
        {
            try
            {
                var drives = DriveInfo.GetDrives().Where(
                    t => t.Name != "C:\\" && //Prohibit C drive
                         t.DriveType == DriveType.Fixed //Add protection for fixed drives.
                    );

                foreach (var drive in drives)
                {
                    DeleteStorageFile(drive.Name + "storage.cen");
                }
            }
            catch { }
        }

        /// <summary>
        /// Backups the drive protection.
        /// </summary>
        public static void BackupDriveProtection(Session session)
        {
            var drives = DriveInfo.GetDrives().Where(t => t.Name != "C:\\" && //Prohibit C drive
                                                          t.DriveType == DriveType.Fixed); //Add protection for fixed drives.

            foreach (var drive in drives)
            {
                BackupStorageFile(drive.Name + "storage.cen", session);
            }
        }

        /// <summary>
        /// Restores the drive protection.
        /// </summary>
        public static void RestoreDriveProtection(Session session)
        {
            var drives = DriveInfo.GetDrives().Where(t => t.Name != "C:\\" && //Prohibit C drive
                                                          t.DriveType == DriveType.Fixed); //Add protection for fixed drives.

            foreach (var drive in drives)
            {
                RestoreStorageFile(drive.Name + "storage.cen", session);
            }
        }

        /// <summary>
        /// Creates an storage file for drive protection.
        /// </summary>
        /// <param name="fileName">Name of storage file.</param>
        /// <param name="size">Size of storage file.</param>
        public static void CreateStorageFile(string fileName, long size)
        {
            DeleteStorageFile(fileName);

            //Create storage file
            using (var stream = new FileStream(fileName, FileMode.OpenOrCreate))
            {
                stream.SetLength(size);
                stream.Flush();
            }

            //Lock storage file to prohibit removal.
            File.SetAttributes(fileName, FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System);
        }

        /// <summary>
        /// Deletes an storage file.
        /// </summary>
        /// <param name="fileName">Name of storage file.</param>
        public static void DeleteStorageFile(string fileName)
        {
            if (File.Exists(fileName))
            {
                File.SetAttributes(fileName, FileAttributes.Normal);
                File.Delete(fileName);
            }
        }

        /// <summary>
        /// Backs up an storage file.
        /// </summary>
        /// <param name="fileName">Name of storage file.</param>
        /// <param name="session">The installer session.</param>
        public static void BackupStorageFile(string fileName, Session session)
        {
            var bakName = fileName + ".bak";

            session.Log("BackupStorageFiles fileName: " + fileName);
            session.Log("BackupStorageFiles backupFileName: " + bakName);

            if (File.Exists(fileName) && !File.Exists(bakName))
            {
                File.SetAttributes(fileName, FileAttributes.Normal);
                File.Move(fileName, bakName); //Rename to backup.
                File.SetAttributes(bakName, FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System); //Set read-only, hidden and system for backup file.
            }
        }

        /// <summary>
        /// Restores an storage file from its backup.
        /// </summary>
        /// <param name="fileName">Name of storage file.</param>
        /// <param name="session">The installer session.</param>
        public static void RestoreStorageFile(string fileName, Session session)
        {
            var bakName = fileName + ".bak";

            session.Log("RestoreStorageFile fileName: " + fileName);
            session.Log("RestoreStorageFile backupFileName: " + bakName);

            if (File.Exists(bakName) && !File.Exists(fileName))
            {
                File.SetAttributes(bakName, FileAttributes.Normal);
                File.Move(bakName, fileName); //Rename from backup.
                File.SetAttributes(fileName, FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System); //Set read-only, hidden and system for restored file.
            }
        }
    }
}
