/*
 * Export file formats: Xlsx is 0 and default, ODS 1.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum ExportFormatEnum
    {
        Xlsx,
        ODS
    }
}
