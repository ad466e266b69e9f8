/*
 * Builds an import template for application profiles and writes it as xlsx into a stream the
 * caller supplies. ToExcel creates a workbook with a form sheet and a help sheet. The form sheet's
 * first row holds five header cells. The help sheet shows a green and a yellow colour block, each
 * with a translated explanation beside it, followed by a list of profile labels. All visible texts
 * come from TranslatorManager lookups. Styling, unprotection and general formatting are delegated
 * to ExportExcelTemplateHelper.
 */
using System.IO;
using Aspose.Cells;

using Fenlalio.Translator.Services.Contracts.Core;

using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.EntitiesBase.AppProfiles
{
    public class ApplicationProfilesToExcel
    {
        /// <summary>
        /// As a static field initializer, this lookup runs once, when the class is first used,
        /// rather than on each export.
        /// </summary>
        public static string wsFormName = TranslatorManager.GetSentenceValue("CommonLibrary.AppProfiles.AppProfilesMessages.AppProfilesExcelSheetName", SentenceTypeDataContract.Label, "ApplicationProfileFormTemplate");

        /// <summary>
        /// Must match the number of header cells ToExcel writes, because the help-sheet positions
        /// are computed from this value together with the final column index.
        /// </summary>
        public const int NumberOfColumns = 5;
        public const int HeaderStartingRowIndex = 0;
        /// <summary>
        /// In this file it is only passed on to UnprotectColumns.
        /// </summary>
        public const int DataStartingRowNumber = 2;

        /// <summary>
        /// The stream stays owned by the caller: the workbook is saved into it, but the stream is
        /// not disposed here.
        /// </summary>
        public static void ToExcel(MemoryStream memStream)
        {
            string helpWorksheetName = TranslatorManager.GetSentenceValue("CommonLibrary.AppProfiles.AppProfilesMessages.AppProfilesExcelHelpSheetName", SentenceTypeDataContract.Label, "Help");
            // Running column index for the header row. After the five headers it ends at 4, and
            // the help-sheet layout below reuses that value.
            int c = 0;

            using (Workbook wb = AsposeHelper.CreateWorkbookInstance())
            {
                ExcelHelper.AddBaseExcelStylesToWorkBook(wb);
                Worksheet ws = wb.Worksheets.Add(wsFormName);
                // The form sheet is added before the help sheet, so it precedes it in the
                // workbook.
                Worksheet helpWorksheet = wb.Worksheets.Add(helpWorksheetName);
                Cells cells = ws.Cells;
                Cells helpCells = helpWorksheet.Cells;
                // Green marks mandatory fields, yellow marks optional ones, and white is used for
                // plain text cells.
                Style mandatoryStyle = ExportExcelTemplateHelper.GetGreenForeground(wb);
                Style optionalStyle = ExportExcelTemplateHelper.GetYellowForeground(wb);
                Style defaultStyle = ExportExcelTemplateHelper.GetWhiteForeground(wb);

                //Unprotect the excel
                ExportExcelTemplateHelper.UnprotectColumns(ws, helpWorksheet, HeaderStartingRowIndex, NumberOfColumns, DataStartingRowNumber);

                //write each header
                ExportExcelTemplateHelper.CreateHeaderCell(HeaderStartingRowIndex, c, AppProfileLoader.Username, cells, mandatoryStyle);
                c++;
                ExportExcelTemplateHelper.CreateHeaderCell(HeaderStartingRowIndex, c, AppProfileLoader.Description, cells, mandatoryStyle);
                c++;
                ExportExcelTemplateHelper.CreateHeaderCell(HeaderStartingRowIndex, c, AppProfileLoader.AppProfile, cells, mandatoryStyle);
                c++;
                ExportExcelTemplateHelper.CreateHeaderCell(HeaderStartingRowIndex, c, AppProfileLoader.CompanyVat, cells, mandatoryStyle);
                c++;
                ExportExcelTemplateHelper.CreateHeaderCell(HeaderStartingRowIndex, c, AppProfileLoader.CompanyCountryCode, cells, mandatoryStyle);

                //Write Description for mandatory fields header
                //First Row
                helpCells.Merge(c - (NumberOfColumns - 1), HeaderStartingRowIndex, NumberOfColumns - 1, 1);
                ExportExcelTemplateHelper.CreateHeaderCell(c - (NumberOfColumns - 1), HeaderStartingRowIndex, string.Empty, helpCells, mandatoryStyle);

                //Write Description for optional fields header
                //First Row
                helpCells.Merge(c, HeaderStartingRowIndex, NumberOfColumns - 1, 1);
                ExportExcelTemplateHelper.CreateHeaderCell(c, HeaderStartingRowIndex, string.Empty, helpCells, optionalStyle);

                //Write Description for mandatory fields
                //First row merge
                string mandatoryTextDescription = TranslatorManager.GetSentenceValue("CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesFormTemplateToExcelHelpMandatoryMessage", SentenceTypeDataContract.Label);
                // Rows 0 to 3 and columns 1 to 11 form one area beside the green block. The text
                // goes into its top-left cell, the only cell of a merged range that is displayed.
                helpCells.Merge(c - (NumberOfColumns - 1), 1, 4, 11);
                ExportExcelTemplateHelper.CreateHeaderCell(c - (NumberOfColumns - 1), 1, mandatoryTextDescription, helpCells, defaultStyle);

                //Write Description for optional fields
                //First row merge
                string optionalTextDescription = TranslatorManager.GetSentenceValue("CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesFormTemplateToExcelHelpOptionalMessage", SentenceTypeDataContract.Label);
                // Rows 4 to 7 and columns 1 to 11 hold the optional-field explanation beside the
                // yellow block.
                helpCells.Merge(c, 1, 4, 11);
                ExportExcelTemplateHelper.CreateHeaderCell(c, 1, optionalTextDescription, helpCells, defaultStyle);

                //app profile templates access
                string standardsLabel = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("Marketplace.AppProfiles.AppProfilesMessages.ApplicationProfile_Standards", SentenceTypeDataContract.Label);
                // Rows 9 to 14 of column 0 are fixed and do not depend on c. They sit below the
                // legend, which ends at row 7, and only the heading in row 9 is made bold.
                ExportExcelTemplateHelper.CreateHeaderCell(9, 0, standardsLabel, helpCells, defaultStyle);
                ExportExcelTemplateHelper.SetBold(helpCells[9, 0]);

                string buyerLabel = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("Marketplace.AppProfiles.AppProfilesMessages.AppProfile_Buyer", SentenceTypeDataContract.Label);
                ExportExcelTemplateHelper.CreateHeaderCell(10, 0, buyerLabel, helpCells, defaultStyle);

                string buyerMangerLabel = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("Marketplace.AppProfiles.AppProfilesMessages.AppProfile_BuyerManager", SentenceTypeDataContract.Label);
                ExportExcelTemplateHelper.CreateHeaderCell(11, 0, buyerMangerLabel, helpCells, defaultStyle);

                string managerLabel = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("Marketplace.AppProfiles.AppProfilesMessages.AppProfile_Manager", SentenceTypeDataContract.Label);
                ExportExcelTemplateHelper.CreateHeaderCell(12, 0, managerLabel, helpCells, defaultStyle);

                string masterLabel = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("Marketplace.AppProfiles.AppProfilesMessages.AppProfile_Master", SentenceTypeDataContract.Label);
                ExportExcelTemplateHelper.CreateHeaderCell(13, 0, masterLabel, helpCells, defaultStyle);

                string supplierLabel = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("Marketplace.AppProfiles.AppProfilesMessages.AppProfile_Supplier", SentenceTypeDataContract.Label);
                ExportExcelTemplateHelper.CreateHeaderCell(14, 0, supplierLabel, helpCells, defaultStyle);

                //Formatting cells
                ExportExcelTemplateHelper.SetWorkbookGeneralProperties(wb, ws, helpWorksheet);

                // write to stream
                wb.Save(memStream, SaveFormat.Xlsx);
            }
        }
    }
}
