namespace Alrolix.Installer.Helper.DataModels
{
    public enum RegistrationTypeEnum
    {
        SmartControl,
        Standalone,
        Offline
    }
}
