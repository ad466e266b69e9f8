/*
 * Sort orders paired so each ascending member is even and its descending twin odd, e.g.
 * CreateDateASC 8, CreateDateDESC 9.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum MetaObjectContextSearchOrderParamEnum
    {
        NameASC,
        NameDESC,
        FieldNameASC,
        FieldNameDESC,
        FieldName_CZ_ASC,
        FieldName_CZ_DESC,
        ObjectClassNameASC,
        ObjectClassNameDESC,
        CreateDateASC,
        CreateDateDESC,
        VersionDateASC,
        VersionDateDESC,
    }
}
