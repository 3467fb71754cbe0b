using System;
using System.Security.Cryptography;
using System.Security.Principal;
using System.IO.Pipes;
using System.Management;
using Microsoft.Win32;

namespace Alrolix.Installer.Helper.Helpers
{
    public enum LICENSEMODE
    {
        ACTV,
        TRIL,
        INAC,
        EXPD,
        SUSP,
        RVKD,
        NOLC
    } // End Enum - LICENSEMODE
}
