namespace Fenlalio.CommonLibrary.Entities.Importexport
{
    /// <summary>
    /// Sort order of the import/export configuration search.
    /// </summary>
    public enum ImpExpConfigSearchOrderParamEnum
    {
        ObjectNameASC,
        ObjectNameDESC,
        KeyOwnerASC,
        KeyOwnerDESC,
        IsPublicASC,
        IsPublicDESC,
        VersionDateASC,
        VersionDateDESC
    }
}
