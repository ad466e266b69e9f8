/*
 * Needs spreadsheet options: ExportNeeds is 0, ImportNeeds 1.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum NeedsExcelOptionsLOVEnum
    {
        ExportNeeds,
        ImportNeeds
    }
}
