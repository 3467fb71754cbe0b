/*
 * Builds an XML message from a fixed list of TOC numbers and writes it, compressed, into a 64 KiB
 * hidden file at the root of the system drive. UpdateDriver is the installer entry point. It calls
 * GenerateUpdateMessage, which reads each TOC through DriverChecker, then WriteUpdateFile, which
 * places the compressed message after a 40-byte header. Any exception along that path deletes the
 * file and reports failure to the installer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Alrolix.Installer.Helper.Helpers;
using Microsoft.Deployment.WindowsInstaller;
using System.Xml;
using FileAttributes = System.IO.FileAttributes;

namespace Alrolix.Installer.Helper.Commands
{
    public static class DriverUpdater
    {
        private const string UpdateFileName = "update.cen";
        /// <summary>
        /// Takes the first three characters of the system folder path, e.g. "C:\" from
        /// "C:\Windows\system32", so appending the file name puts the file at the drive root.
        /// </summary>
        static string SystemDrive = Environment.GetFolderPath(Environment.SpecialFolder.System).Substring(0, 3);

        /// <summary>
        /// TOC numbers are read in this order, and each one produces one element in the message.
        /// </summary>
        private static readonly List<int> TocsForUpdate = new List<int>
        {
            6, 7, 10, 11, 12, 13, 14, 15, 18, 21, 23, 25, 26, 28, 29, 30, 31, 32, 34, 37, 39, 40
        };

        [CustomAction]
        public static ActionResult UpdateDriver(Session session)
        {
            try
            {
                var fbMessage = GenerateUpdateMessage(session);
                session.Log("UPDATE FIRST BOOT: " + fbMessage);
                WriteUpdateFile(fbMessage);
            }
            catch (Exception ex)
            {
                // Deletes a partly written file so that an exception leaves no incomplete output
                // behind.
                DriveProtectionHelper.DeleteStorageFile(SystemDrive + UpdateFileName);
                session.Log("Error: Unable to create storage files: " + ex.Message);
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }

        public static string GenerateUpdateMessage(Session session)
        {
            using (var checker = new DriverChecker(session))
            {
                var sb = new StringBuilder();
                var xws = new XmlWriterSettings();
                xws.CloseOutput = true;
                xws.OmitXmlDeclaration = true;
                using (StringWriter sw = new StringWriter(sb))
                {
                    using (DriverXmlWriter writer = DriverXmlWriter.Create(sw, xws))
                    {
                        writer.WriteFullElement("FIRSTBOOT", () =>
                        {
                            writer.WriteFullElement("TOCS", () =>
                            {
                                foreach (var tc in TocsForUpdate)
                                {
                                    string currentTOCData = checker.ReadTocData(tc);
                                    // Drops acknowledgement nodes and turns NUL characters into
                                    // spaces before the text goes into the XML.
                                    currentTOCData = XmlHelpers.RemoveSingleNodeValue(currentTOCData, "acknowledgement").Replace('\0', ' ');
                                    // When a data element is present (checked case-insensitively),
                                    // only its contents are kept.
                                    if (currentTOCData.ToLower().IndexOf("<data>") > -1)
                                    {
                                        currentTOCData = XmlHelpers.ReturnSingleNodeValue(currentTOCData, "data", false);
                                    }
                                    // An empty or whitespace result becomes a single space, so
                                    // every TOC element is still written with content.
                                    if (String.IsNullOrWhiteSpace(currentTOCData))
                                    {
                                        currentTOCData = " ";
                                    }
                                    writer.WriteTocElement(tc, () =>
                                    {
                                        // WriteRaw inserts the text without escaping, so it enters
                                        // the message as markup rather than as escaped text.
                                        writer.WriteRaw(currentTOCData);
                                    });
                                }
                            });
                        });
                        writer.Flush();
                        writer.Close();
                        // Flush and Close run first so that everything written has reached sb
                        // before it is read.
                        return sb.ToString();
                    }
                }
            }
        }

        private static void WriteUpdateFile(string firstBootMessage)
        {
            // Encodes the message as UTF-16 before compressing it.
            var compressedEnterpriseBytes = LZHuffmanProvider.Compress(Encoding.Unicode.GetBytes(firstBootMessage));
            var configFileBytes = new byte[64 * 1024];
            for (var i = 0; i < 40; i++)
            {
                configFileBytes[i] = 0xEF;
            }
            // The payload starts at offset 40, right after the header. A compressed result longer
            // than 65496 bytes does not fit, so BlockCopy throws and UpdateDriver reports failure.
            Buffer.BlockCopy(compressedEnterpriseBytes, 0, configFileBytes, 40, compressedEnterpriseBytes.Length);
            for (var i = 40 + compressedEnterpriseBytes.Length;
                i < configFileBytes.Length;
                i++)
            {
                configFileBytes[i] = 0;
            }
            // Any existing copy is deleted before a new one is created, because the file is given
            // ReadOnly, Hidden and System attributes at the end of each write.
            DriveProtectionHelper.DeleteStorageFile(SystemDrive + UpdateFileName);
            using (var fs = new FileStream(SystemDrive + UpdateFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite))
            {
                fs.Write(configFileBytes, 0, configFileBytes.Length);
                fs.Close();
            }

            File.SetAttributes(SystemDrive + UpdateFileName, FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System);
        }
    }
}
