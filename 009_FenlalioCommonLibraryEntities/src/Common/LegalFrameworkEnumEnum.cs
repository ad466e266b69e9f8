/*
 * Legal framework codes numbered from GEN1 at 0 to BVERGG at 19; appending keeps existing values,
 * inserting shifts them.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum LegalFrameworkEnumEnum
    {
        GEN1,
        GEN2,
        CCPT,
        CCPTA,
        CCPTM,
        CCPEX,
        PRIVADO,
        EC200417,
        EC200418,
        CCES,
        CCESEX,
        EXCLUIDA,
        CZECH,
        CCCZEX,
        NOAPLICABLE,
        VOB,
        VOL,
        CCESLF,
        NOAPLICABLEMX,
        BVERGG
    }
}
