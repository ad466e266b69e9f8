/*
 * Styles and protects Aspose.Cells workbooks built from a form sheet and a help sheet. Header
 * cells are written with the green, yellow or white styles, all derived from the workbook's named
 * "HeaderStyle". UnprotectColumns clears the lock on a run of columns in both sheets.
 * SetWorkbookGeneralProperties hands the two sheets to ExcelHelper.RemoveAllWorksheets, autofits
 * every remaining sheet's columns, and protects both sheets with ProtectPassword.
 */
using System.Collections.Generic;
using System.Drawing;
using Aspose.Cells;
using Fenlalio.CommonLibrary.Helpers;
using CellsHelper = Fenlalio.CommonLibrary.Helpers.ExcelHelper;

namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    public static class ExportExcelTemplateHelper
    {

        /// <summary>
        /// The mandatory appendix
        /// </summary>
        public const string MandatoryAppendix = " *";

        /// <summary>
        /// Creates the header cell.
        /// </summary>
        /// <param name="rowIndex">Index of the row.</param>
        /// <param name="colIndex">Index of the col.</param>
        /// <param name="headerText">The header text.</param>
        /// <param name="cells">The cells.</param>
        /// <param name="headerStyle">The header style.</param>
        public static void CreateHeaderCell(int rowIndex, int colIndex, string headerText, Cells cells, Style headerStyle)
        {
            // Row and column indices are zero-based Aspose positions.
            cells[rowIndex, colIndex].PutValue(headerText);
            cells[rowIndex, colIndex].SetStyle(headerStyle);
        }


        /// <summary>
        /// Unprotects the columns.
        /// </summary>
        /// <param name="wsForm">The ws form.</param>
        /// <param name="wsHelp">The ws help.</param>
        /// <param name="startColIndex">Start index of the col.</param>
        /// <param name="numberOfFormColumns">The number of form columns.</param>
        /// <param name="numberOfHelpColumns">The number of help columns.</param>
        public static void UnprotectColumns(Worksheet wsForm, Worksheet wsHelp, int startColIndex, int numberOfFormColumns,
                                       int numberOfHelpColumns)
        {

            // One flag object serves both loops; All = true selects every style attribute, and its
            // Locked entry is then set off on each pass.
            StyleFlag updateCellFlag = new StyleFlag { All = true };

            // Both sheets start at the same column but may cover different counts. For example,
            // start 2 with 3 form and 1 help columns touches form columns 2 to 4 and help column 2
            // only.
            for (int i = startColIndex; i < startColIndex + numberOfFormColumns; i++)
            {
                // The byte cast makes indices above 255 wrap around (256 becomes 0), so start plus
                // count must stay within the first 256 columns.
                Style style = wsForm.Cells.Columns[(byte)i].Style;
                style.IsLocked = false;
                // Sets DisplayZeros for the whole form sheet on every pass; the value is the same
                // each time.
                wsForm.DisplayZeros = true;
                updateCellFlag.Locked = false;
                wsForm.Cells.Columns[(byte)i].ApplyStyle(style, updateCellFlag);
            }

            for (int i = startColIndex; i < startColIndex + numberOfHelpColumns; i++)
            {
                Style style = wsHelp.Cells.Columns[(byte)i].Style;
                style.IsLocked = false;
                updateCellFlag.Locked = false;
                wsHelp.Cells.Columns[(byte)i].ApplyStyle(style, updateCellFlag);
            }


        }

        /// <summary>
        /// Wraps the text.
        /// </summary>
        /// <param name="cell">The cell.</param>
        public static void WrapText(Cell cell)
        {
            // Reads the cell's current style, changes one property and writes the style back, so
            // the cell's other formatting is kept; SetBold follows the same pattern.
            Style style = cell.GetStyle();
            style.IsTextWrapped = true;
            cell.SetStyle(style);
        }

        /// <summary>
        /// Sets the bold.
        /// </summary>
        /// <param name="cell">The cell.</param>
        public static void SetBold(Cell cell)
        {
            Style style = cell.GetStyle();
            style.Font.IsBold = true;
            cell.SetStyle(style);
        }

        /// <summary>
        ///  The protect password for the excels templates.
        /// </summary>
        public const string ProtectPassword = "<TEMPLATE_PROTECT_PASSWORD>";

        /// <summary>
        /// Sets the workbook general properties.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="wsForm">The ws form.</param>
        /// <param name="wsHelp">The ws help.</param>
        public static void SetWorkbookGeneralProperties(Workbook workbook, Worksheet wsForm, Worksheet wsHelp)
        {
            // The form and help sheets, together with the workbook, are the arguments to
            // ExcelHelper.RemoveAllWorksheets.
            CellsHelper.RemoveAllWorksheets(new List<Worksheet> { wsForm, wsHelp }, workbook);

            // Autofit runs on every sheet still in the workbook after the removal call.
            foreach (Worksheet worksheet in workbook.Worksheets)
            {
                worksheet.AutoFitColumns();
            }

            // Both sheets get ProtectionType.All with the same password.
            wsForm.Protect(ProtectionType.All, ProtectPassword, null);
            wsHelp.Protect(ProtectionType.All, ProtectPassword, null);
        }

        /// <summary>
        /// Gets the green foreground.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <returns></returns>
        public static Style GetGreenForeground(Workbook workbook)
        {
            // Unlike the yellow and white variants, this one alters the style object returned for
            // "HeaderStyle" directly rather than a new copy, setting it locked with fill RGB (0,
            // 176, 80).
            Style style2 = workbook.Styles["HeaderStyle"];
            style2.IsLocked = true;
            style2.ForegroundColor = Color.FromArgb(0, 176, 80);
            return style2;
        }

        /// <summary>
        /// Gets the yellow foreground.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <returns></returns>
        public static Style GetYellowForeground(Workbook workbook)
        {
            // A new style copies HeaderStyle and takes its own name, so the named header style
            // itself is not changed.
            Style style2 = workbook.CreateStyle();
            style2.Copy(workbook.Styles["HeaderStyle"]);
            style2.Name = "yellowForeground";
            style2.IsLocked = true;
            style2.ForegroundColor = Color.FromArgb(255, 192, 0);
            return style2;
        }

        /// <summary>
        /// Gets the white foreground.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <returns></returns>
        public static Style GetWhiteForeground(Workbook workbook)
        {
            Style style2 = workbook.CreateStyle();
            style2.Copy(workbook.Styles["HeaderStyle"]);
            style2.Name = "whiteForeground";
            style2.IsLocked = true;
            style2.ForegroundColor = Color.FromArgb(255, 255, 255);
            // Besides the white fill, this variant aligns text left and bottom, drops bold and
            // wraps text, unlike the other header styles.
            style2.HorizontalAlignment = TextAlignmentType.Left;
            style2.VerticalAlignment = TextAlignmentType.Bottom;
            style2.Font.IsBold = false;
            style2.IsTextWrapped = true;

            return style2;
        }
    }
}
