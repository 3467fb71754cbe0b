namespace Alrolix.Installer.Helper.Enumerators
{
    #region Post Office

    public enum POSTOFFICE
    {
        ESTABLISH_COMMUNICATIONS = 25552,

        SERVICE = 25553,
        SRCC = 25555,

        SERVICE_CLIENT = SERVICE,
        SERVICE_CONTROL_CENTER = SERVICE,

        SRGUI = 25554,
    }

    #endregion

    #region Platform

    public enum Platform
    {
        /// <summary>
        /// Operating Systems used on a pc
        /// </summary>
        Pc,

        /// <summary>
        /// Operating Systems used on an Intel Mac
        /// </summary>
        AppleIntel,

        /// <summary>
        /// Operating Systems Used on a non-Intel Based Mac
        /// </summary>
        ApplePowerPc,
        Spare04,
        Spare03,
        Spare02,
        Spare01,
        Spare00
    }

    #endregion

    #region Operating System

    public enum OS
    {
        Linux,

        /// <summary>
        /// OS is a Microsoft flavor of an Intel platform based on a PC. Types include 95, 98, ME, 2000, XP, Vista, Windows 7, 8, 10, 11, etc.
        /// </summary>
        Windows,

        /// <summary>
        /// OS is a Mac OS X v10.4+ platform
        /// </summary>
        Tiger,

        /// <summary>
        /// OS is a Mac OS X v10.5+ platform
        /// </summary>
        Leopard,

        /// <summary>
        /// OS is a Windows 8 platform
        /// </summary>
        Windows8,
        Mac,
        Windows10,
        Windows11,
        Spare23,
        Spare22,
        Spare21,
        Spare20,
        Spare19,
        Spare18,
        Spare17,
        Spare16,
        Spare15,
        Spare14,
        Spare13,
        Spare12,
        Spare11,
        Spare10,
        Spare09,
        Spare08,
        Spare07,
        Spare06,
        Spare05,
        Spare04,
        Spare03,
        Spare02,
        Spare01,
        Spare00
    }

    #endregion

    #region Manufacturers

    public enum Vendors
    {
        Alrolix,

        BRIVIRIO,

        DriveVaccine = 2,
        Spare29,
        Spare28,
        Spare27,
        Spare26,
        Spare25,
        Spare24,
        Spare23,
        Spare22,
        Spare21,
        Spare20,
        Spare19,
        Spare18,
        Spare17,
        Spare16,
        Spare15,
        Spare14,
        Spare13,
        Spare12,
        Spare11,
        Spare10,
        Spare09,
        Spare08,
        Spare07,
        Spare06,
        Spare05,
        Spare04,
        Spare03,
        Spare02,
        Spare01,
        Spare00
    }
    #endregion
}
