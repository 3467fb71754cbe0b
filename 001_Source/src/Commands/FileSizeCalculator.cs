/*
 * Computes disk-space figures in whole gigabytes for the installer UI and writes them to three
 * session properties named in PAGE_VARIABLES. The minimum comes from a size stored in a file on
 * disk. The two recommended figures are fractions of the free space on C: after subtracting
 * ALLOCATED_SPACE. Only a non-interactive install fails when either recommended figure is not
 * positive.
 */
using System;
using System.IO;
using System.Linq;

using Alrolix.Installer.Helper.Helpers;
using Microsoft.Deployment.WindowsInstaller;

namespace Alrolix.Installer.Helper.Commands
{
	public static class FIleSizeCalculator
	{
		private const string ReparseDirsFileName = "C:\\directories.cen";
		private const long OneGigabyte = 1073741824;

		[CustomAction]
		public static ActionResult CalculateFileSizes(Session session)
		{
			var stringAllocatedSpace = session["ALLOCATED_SPACE"];
			var variableList = session["PAGE_VARIABLES"].Split(',').ToList();
			// In Windows Installer, UILevel 5 is the full interactive UI.
			var uiInteractive = session["UILevel"] == "5";
			var sufficientSpace = true;
			var allocatedSpace = 0;
			// A missing or non-numeric value leaves allocatedSpace at 0.
			int.TryParse(stringAllocatedSpace, out allocatedSpace);
			// Without exactly three names, no properties are set and sufficientSpace stays true.
			if (variableList.Count == 3)
			{
				session[variableList[0]] = GetMinDiskSpace().ToString();
				var standardInstallSpace = GetRecommendedDiskSpace("C", 0.8m, allocatedSpace);
				var fullInstallSpace = GetRecommendedDiskSpace("C", 0.2666666666666666666666666667m, allocatedSpace);
				session[variableList[1]] = standardInstallSpace.ToString();
				session[variableList[2]] = fullInstallSpace.ToString();
				sufficientSpace = standardInstallSpace > 0 && fullInstallSpace > 0;
			}
			if (!uiInteractive && !sufficientSpace)
			{
				return ActionResult.Failure;
			}
			return ActionResult.Success;
		}

		private static int GetMinDiskSpace()
		{
			var calculatedSpace = 1;
			if (File.Exists(ReparseDirsFileName))
			{
				var fileContents = string.Empty;
				using (var reader = new StreamReader(ReparseDirsFileName))
				{
					while (!reader.EndOfStream && string.IsNullOrEmpty(fileContents))
					{
						var currentLine = reader.ReadLine();
						if (currentLine.IndexOf("<size>") > -1)
						{
							fileContents = XmlHelpers.ReturnSingleNodeValue(currentLine, "size", false);
							break;
						}
					}
				}
				decimal decFileSize;
				if (decimal.TryParse(fileContents, out decFileSize))
				{
					// A size under 1 GiB adds one. A larger size adds its gigabyte count rounded
					// up, so 2.5 GiB (2684354560) gives 1 + 3 = 4. A size of zero adds nothing.
					if (decFileSize > decimal.Zero && decFileSize < OneGigabyte)
					{
						calculatedSpace++;
					}
					else
					{
						calculatedSpace += (int)Math.Ceiling(decFileSize / OneGigabyte);
					}
				}
			}
			return calculatedSpace;
		}

		private static int GetAvailableDiskSpace(string driveLetter)
		{
			if (Directory.Exists(driveLetter + ":\\"))
			{
				var systemDrive = new DriveInfo(driveLetter + ":\\");
				var bytesAvailable = systemDrive.AvailableFreeSpace;
				// Integer division truncates, and anything under 3 GiB counts as none: 2.9 GiB
				// gives 0.
				bytesAvailable /= OneGigabyte;
				if (bytesAvailable >= 3)
				{
					return (int)bytesAvailable;
				}
				return 0;
			}
			return 0;
		}

		private static int GetRecommendedDiskSpace(string driveLetter, decimal multiplier, int allocatedSpace=0)
		{
			// Math.Round on a decimal rounds halves to even. With 100 GiB free and 10 allocated,
			// 90 * 0.8 = 72 and 90 * 0.2667 ≈ 24. An allocation larger than the free space gives a
			// negative result.
			return (int)Math.Round((GetAvailableDiskSpace(driveLetter) - allocatedSpace) * multiplier);
		}
	}
}
