namespace Alrolix.Installer.Helper.Helpers
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using Microsoft.Win32.SafeHandles;

    /// <summary>
    /// The kernel32 calls used to talk to the driver.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Opens a file or device.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern SafeFileHandle CreateFile(string fileName, [MarshalAs(UnmanagedType.U4)] FileAccess desiredAccess,
            [MarshalAs(UnmanagedType.U4)] FileShare shareMode, IntPtr securityAttributes,
            [MarshalAs(UnmanagedType.U4)] FileMode creationDisposition, uint flagsAndAttributes, IntPtr templateFile);

        /// <summary>
        /// Moves the file pointer of an open file.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern uint SetFilePointer(SafeFileHandle file, int distanceToMove, out int distanceToMoveHigh, uint moveMethod);

        /// <summary>
        /// Reads from an open file at its file pointer.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool ReadFile(IntPtr file, [Out] byte[] buffer, uint numberOfBytesToRead, out uint numberOfBytesRead, IntPtr overlapped);
    }
}
