/*
 * Planned acquisitions spreadsheet options: export is 0, import 1.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum PlanedAcquisitonsExcelOptionsLOVEnum
    {
        ExportAcquisitions,
        ImportAcquisitions
    }
}
