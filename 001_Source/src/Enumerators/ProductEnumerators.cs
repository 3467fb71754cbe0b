namespace Alrolix.Installer.Helper.Enumerators
{
    #region Product Line

    public enum ProductLine
    {
        Line0,
        Line1,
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

    #region Product Level

    public enum ProductLevel
    {
        Level00,
        Level01,
        Level02,
        Level03,
        Level04,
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

    #region Product Type

    public enum ProductType
    {
        Type00,
        Type01,
        Type02,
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
