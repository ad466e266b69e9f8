/*
 * Item types numbered 0 to 2, CDP being the default.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum ItemTypeEnumEnum
    {
        CDP,
        VigenciaOrdinary,
        VigenciaExtraordinary
    }
}
