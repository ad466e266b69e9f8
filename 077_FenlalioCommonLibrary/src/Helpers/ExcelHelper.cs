/*
 * Writes typed values into Aspose.Cells worksheets and prepares workbooks for that. Text from
 * callers is parsed (invariant-culture decimals, booleans, current-culture dates) and written only
 * when parsing succeeds, then the cell gets a style looked up by name in workbook.Styles.
 * AddBaseExcelStylesToWorkBook registers the BodyStyle, Numeric, DateStyle and DateTimeStyle names
 * among others, so it has to run on a workbook before those writes can be styled. Other members
 * prune worksheets against a keep list, test for a sheet name, list the sheet names of a file
 * fetched from an archive client, build custom number-format patterns and check a file name's
 * extension.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Hosting;
using Aspose.Cells;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// Every member is static and works only on the workbook, cells or strings passed in.
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// Written as the Name of a style registered by AddBaseExcelStylesToWorkBook and looked up
        /// by both WriteNumericalValue overloads, so changing it changes both sides at once.
        /// </summary>
        public const string NUMERIC_STYLE_NAME = "Numeric";
        /// <summary>
        /// Style name looked up by the WriteCurrencyValue overloads, which set its Custom format
        /// before applying it.
        /// </summary>
        public const string CURRENCY_STYLE_NAME = "Currency";

        /// <summary>
        /// Removes all worksheets with names not in the given worksheetToKeepList.
        /// </summary>
        /// <param name="worksheetToKeepList"></param>
        /// <param name="workbook"></param>
        public static void RemoveAllWorksheets(List<Worksheet> worksheetToKeepList, Workbook workbook)
        {
            // Names are collected first and removed in a second loop, because removing from
            // workbook.Worksheets while enumerating it would change the collection under the
            // enumerator. Membership uses List.Contains, so a sheet is kept only when the list
            // holds an object that Equals it, not merely one with the same name; an empty keep
            // list removes every sheet.
            List<string> sheetToRemoveList = workbook.Worksheets.Cast<Worksheet>()
                .Where(worksheet => !worksheetToKeepList.Contains(worksheet))
                .Select(worksheet => worksheet.Name).ToList();
            foreach (string sheetName in sheetToRemoveList)
            {
                // Removes by the captured name, which stays valid even after earlier removals have
                // shifted the sheet indexes.
                workbook.Worksheets.RemoveAt(sheetName);
            }
        }

        /// <summary>
        /// Removes all worksheets with names not in the given worksheetName list.
        /// </summary>
        /// <param name="worksheetToKeepList">The worksheet to keep list.</param>
        /// <param name="workbook">The workbook.</param>
        public static void RemoveAllWorksheets(List<string> worksheetToKeepList, Workbook workbook)
        {
            // Names to drop are gathered before any removal, for the same reason as in the
            // Worksheet overload.
            List<string> sheetToRemoveList = new List<string>();

            foreach (Worksheet worksheet in workbook.Worksheets)
            {
                // Find returns the first entry equal to the sheet name under a current-culture
                // case-insensitive compare, or null; so a keep entry "summary" keeps a sheet named
                // "Summary", and a sheet with no match is queued for removal.
                if (string.IsNullOrEmpty(worksheetToKeepList.Find(o =>
                        string.Equals(o, worksheet.Name, StringComparison.CurrentCultureIgnoreCase))))
                {
                    sheetToRemoveList.Add(worksheet.Name);
                }
            }

            foreach (string sheetName in sheetToRemoveList)
            {
                workbook.Worksheets.RemoveAt(sheetName);
            }
        }

        /// <summary>
        /// Determines whether worksheet with the specified name exists in the given workbook.
        /// </summary>
        /// <param name="worksheetName">Name of the worksheet to look for.</param>
        /// <param name="workbook">The workbook.</param>
        /// <returns>
        ///     <c>true</c> if worksheet exists; otherwise, <c>false</c>.
        /// </returns>
        public static bool WorksheetExists(string worksheetName, Workbook workbook)
        {
            // Linear scan by index with the same case-insensitive current-culture comparison as
            // RemoveAllWorksheets; it stops at the first match and returns false for a workbook
            // with no sheets.
            for (int i = 0; i < workbook.Worksheets.Count; i++)
            {
                if (string.Equals(workbook.Worksheets[i].Name, worksheetName, StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        public static List<string> GetWorkSheetListFromArchive(string fileId, string usercode,
            string companycode)
        {
            // The file's bytes come from the archive client by file id, user code and company
            // code, and the workbook is then loaded from them in memory, with no file written.
            ClientArchive clientArcive = new ClientArchive();
            byte[] bytes = clientArcive.RetrieveTempFileData(fileId, usercode, companycode);

            Workbook excelDocument;
            // The stream is disposed before the sheets are read, so this relies on the Workbook
            // constructor having loaded the content from it.
            using (Stream stream = new MemoryStream(bytes))
            {
                excelDocument = new Workbook(stream);
            }

            List<string> wsList = new List<string>();
            // Names come back in workbook order, one per worksheet.
            foreach (Worksheet ws in excelDocument.Worksheets)
            {
                wsList.Add(ws.Name);
            }

            return wsList;
        }

        /// <summary>
        /// The parameter order is column then row, while the Cells indexer takes row then column;
        /// the same holds for every Cells-based writer here.
        /// </summary>
        public static void WriteTextualValue(string value, Cells cellRange, int colIndex, int rowIndex, Workbook workbook)
        {
            Style cellStyle = workbook.Styles["BodyStyle"];
            cellRange[rowIndex, colIndex].PutValue(value);
            // If the lookup yields null the value stays in the cell unstyled; every writer below
            // repeats this check.
            if (cellStyle != null)
            {
                cellRange[rowIndex, colIndex].SetStyle(cellStyle);
            }
        }

        /// <summary>
        /// Stores the parsed decimal rather than the text, then applies the style named by
        /// NUMERIC_STYLE_NAME.
        /// </summary>
        public static void WriteNumericalValue(string value, Cells cellRange, int colIndex, int rowIndex, Workbook workbook)
        {
            Style cellStyle = workbook.Styles[NUMERIC_STYLE_NAME];
            decimal valueAsDecimal;
            // NumberStyles.Any with the invariant culture allows ',' grouping and '.' decimals, so
            // "1,234.5" becomes 1234.5, while "abc" fails and leaves the cell untouched.
            if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out valueAsDecimal))
            {
                cellRange[rowIndex, colIndex].PutValue(valueAsDecimal);
                if (cellStyle != null)
                {
                    cellRange[rowIndex, colIndex].SetStyle(cellStyle);
                }
            }
        }

        /// <summary>
        /// Parses with the same invariant rules as WriteNumericalValue and hands the decimal to the
        /// overload below; an unparsable string writes nothing at all.
        /// </summary>
        public static void WriteCurrencyValue(string value, Cells cellRange, int colIndex, int rowIndex, Workbook workbook, string currencyCode)
        {
            decimal valueAsDecimal;
            if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out valueAsDecimal))
            {
                WriteCurrencyValue(valueAsDecimal, cellRange, colIndex, rowIndex, workbook, currencyCode);
            }
        }

        /// <summary>
        /// The currency code goes into the format as quoted literal text, e.g. "USD" gives #,##0.00
        /// "USD", so 1234.5 is shown with grouping and two decimals followed by a space and USD.
        /// </summary>
        public static void WriteCurrencyValue(decimal value, Cells cellRange, int colIndex, int rowIndex, Workbook workbook, string currencyCode)
        {
            //The following section solves the problem of the Current Format not being review in time during the Style Edit
            Style cellStyle = workbook.Styles[CURRENCY_STYLE_NAME];
            cellRange[rowIndex, colIndex].PutValue(value);
            if (cellStyle != null)
            {
                // In this pattern '.' and ',' keep their format-code meanings, so it matches
                // the "#,##0.00 €" patterns set elsewhere.
                cellStyle.Custom = string.Format("#,##0.00 \"{0}\"", currencyCode);
                // Each call rewrites Custom on the style fetched by name before applying it, so
                // the cell gets the pattern for this call's currency code.
                cellRange[rowIndex, colIndex].SetStyle(cellStyle);
            }
        }

        /// <summary>
        /// Unlike the Cells overload, this passes value to PutValue as given, without decimal
        /// parsing, and sets the fetched Numeric style's Custom to formatPattern, for example one
        /// built by CreateNumberFormatPattern.
        /// </summary>
        public static void WriteNumericalValue(Cell cell, string value, string formatPattern, Workbook workbook)
        {
            Style cellStyle = workbook.Styles[NUMERIC_STYLE_NAME];
            cell.PutValue(value);
            if (cellStyle != null)
            {
                cellStyle.Custom = formatPattern;
                cell.SetStyle(cellStyle);
            }
        }

        /// <summary>
        /// Same shape as the Cell overload of WriteNumericalValue but against the style named by
        /// CURRENCY_STYLE_NAME; any currency text must already be part of formatPattern.
        /// </summary>
        public static void WriteCurrencyValue(Cell cell, string value, string formatPattern, Workbook workbook)
        {
            Style cellStyle = workbook.Styles[CURRENCY_STYLE_NAME];
            cell.PutValue(value);
            if (cellStyle != null)
            {
                cellStyle.Custom = formatPattern;
                cell.SetStyle(cellStyle);
            }
        }

        /// <summary>
        /// Builds a custom number format from a grouping prefix, optional decimals and an optional
        /// quoted currency suffix. Example: (true, true, 2, "EUR") gives #,#.00 "EUR"; (false,
        /// false, 3, null) gives #.###; a null, zero or negative decimalDigits leaves out the
        /// decimal part, e.g. #,#.
        /// </summary>
        public static string CreateNumberFormatPattern(bool useThousandSeparator, bool useFixedDecimalDigits, int? decimalDigits, string currencyCode)
        {
            int realDecimalDigits = decimalDigits ?? 0;
            StringBuilder formatPattern = new StringBuilder();
            formatPattern.Append(useThousandSeparator ? "#,#" : "#");
            if (realDecimalDigits > 0)
            {
                formatPattern.Append(".");
                // '0' makes each decimal place show, padding with zeros, while '#' shows a digit
                // only when needed, so with #.### the value 1.5 displays as 1.5.
                formatPattern.Append(useFixedDecimalDigits ? '0' : '#', realDecimalDigits);
            }

            if (!string.IsNullOrEmpty(currencyCode))
            {
                // Quoting keeps the code literal, so its characters are not read as format codes.
                formatPattern.AppendFormat(" \"{0}\"", currencyCode);
            }

            return formatPattern.ToString();
        }

        /// <summary>
        /// bool.TryParse accepts only "true" or "false" in any casing, so "1" or "yes" write
        /// nothing; the cell is styled with BooleanStyle when that name is found.
        /// </summary>
        public static void WriteBooleanValue(string value, Cells cellRange, int colIndex, int rowIndex, Workbook workbook)
        {
            Style cellStyle = workbook.Styles["BooleanStyle"];
            bool valueAsBool;
            if (bool.TryParse(value, out valueAsBool))
            {
                cellRange[rowIndex, colIndex].PutValue(valueAsBool);
                if (cellStyle != null)
                {
                    cellRange[rowIndex, colIndex].SetStyle(cellStyle);
                }
            }
        }

        /// <summary>
        /// DateTime.TryParse uses the current thread culture, so the day and month order read from
        /// the same text depends on machine settings; the parsed value keeps any time part and is
        /// styled by DateStyle.
        /// </summary>
        public static void WriteDateValue(string value, Cells cellRange, int colIndex, int rowIndex, Workbook workbook)
        {
            Style cellStyle = workbook.Styles["DateStyle"];
            DateTime valueAsDate;
            if (DateTime.TryParse(value, out valueAsDate))
            {
                cellRange[rowIndex, colIndex].PutValue(valueAsDate);
                if (cellStyle != null)
                {
                    cellRange[rowIndex, colIndex].SetStyle(cellStyle);
                }
            }
        }

        /// <summary>
        /// Parses exactly as WriteDateValue; the only difference is the DateTimeStyle style, whose
        /// format includes the time of day.
        /// </summary>
        public static void WriteDateTimeValue(string value, Cells cellRange, int colIndex, int rowIndex, Workbook workbook)
        {
            Style cellStyle = workbook.Styles["DateTimeStyle"];
            DateTime valueAsDateTime;
            if (DateTime.TryParse(value, out valueAsDateTime))
            {
                cellRange[rowIndex, colIndex].PutValue(valueAsDateTime);
                if (cellStyle != null)
                {
                    cellRange[rowIndex, colIndex].SetStyle(cellStyle);
                }
            }
        }

        /// <summary>
        /// Decides by substring only: true when the name contains ".xlsx", ".xls" or ".ods"
        /// anywhere and in that exact case, so "book.XLSX" gives false and "book.xls.bak" gives
        /// true; no file is opened, and a null name throws.
        /// </summary>
        public static bool IsValidExcelFile(string fileId, string fileName, string fileLocation, string archiveWebServiceUrl)
        {
            bool validFile = fileName.Contains(".xlsx") || fileName.Contains(".xls") || fileName.Contains(".ods");
            return validFile;
        }

        /// <summary>
        /// Each block follows one order: Styles.Add returns the new index, the style is fetched by
        /// it, and Name is set so later lookups by name find it. Each call adds new styles, so
        /// calling it twice adds the whole set again.
        /// </summary>
        public static void AddBaseExcelStylesToWorkBook(Workbook workbook)
        {
            Style docStyle = null;
            // Reused for every block; the -1 is overwritten by the first Add before it is ever
            // read.
            int styleIndex = -1;

            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            docStyle.Name = "MainTitle";
            docStyle.Pattern = BackgroundType.Solid;
            // Foreground and background get the same RGB with a solid pattern, so the fill looks
            // the same whichever of the two the pattern draws; the header blocks below repeat
            // this.
            docStyle.BackgroundColor = Color.FromArgb(128, 128, 128);
            docStyle.ForegroundColor = Color.FromArgb(128, 128, 128);
            docStyle.HorizontalAlignment = TextAlignmentType.Left;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            // The title box gets black thin borders on all four sides, with colour and line style
            // set separately for each edge.
            docStyle.Borders[BorderType.TopBorder].Color = Color.Black;
            docStyle.Borders[BorderType.BottomBorder].Color = Color.Black;
            docStyle.Borders[BorderType.LeftBorder].Color = Color.Black;
            docStyle.Borders[BorderType.RightBorder].Color = Color.Black;
            docStyle.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
            docStyle.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
            docStyle.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
            docStyle.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 14;
            docStyle.Font.IsBold = true;

            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            docStyle.Name = "HeaderStyle";
            docStyle.ForegroundColor = Color.FromArgb(219, 229, 241);
            docStyle.Pattern = BackgroundType.Solid;
            docStyle.BackgroundColor = Color.FromArgb(219, 229, 241);
            docStyle.HorizontalAlignment = TextAlignmentType.Center;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 10;
            docStyle.Font.IsBold = true;

            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            docStyle.Name = "HeaderTopBuyer";
            docStyle.ForegroundColor = Color.FromArgb(218, 238, 243);
            docStyle.Pattern = BackgroundType.Solid;
            docStyle.BackgroundColor = Color.FromArgb(218, 238, 243);
            docStyle.HorizontalAlignment = TextAlignmentType.Center;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 10;
            docStyle.Font.IsBold = true;

            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            docStyle.Name = "HeaderTopStyle";
            docStyle.ForegroundColor = Color.FromArgb(128, 128, 128);
            docStyle.Pattern = BackgroundType.Solid;
            docStyle.BackgroundColor = Color.FromArgb(128, 128, 128);
            docStyle.HorizontalAlignment = TextAlignmentType.Center;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            // Wrapping lets long column headings break onto several lines inside the cell.
            docStyle.IsTextWrapped = true;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 10;
            docStyle.Font.IsBold = true;

            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            docStyle.Name = "HeaderTopStyleAlignRight";
            docStyle.ForegroundColor = Color.FromArgb(128, 128, 128);
            docStyle.Pattern = BackgroundType.Solid;
            docStyle.BackgroundColor = Color.FromArgb(128, 128, 128);
            docStyle.HorizontalAlignment = TextAlignmentType.Right;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            docStyle.IsTextWrapped = true;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 10;
            docStyle.Font.IsBold = true;

            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            docStyle.Name = "HeaderSubTop";
            docStyle.ForegroundColor = Color.FromArgb(221, 217, 196);
            docStyle.Pattern = BackgroundType.Solid;
            docStyle.BackgroundColor = Color.FromArgb(221, 217, 196);
            docStyle.HorizontalAlignment = TextAlignmentType.Center;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            docStyle.IsTextWrapped = true;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 10;
            docStyle.Font.IsBold = true;

            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            docStyle.Name = "HeaderSubTopNoBold";
            docStyle.ForegroundColor = Color.FromArgb(221, 217, 196);
            docStyle.Pattern = BackgroundType.Solid;
            docStyle.BackgroundColor = Color.FromArgb(221, 217, 196);
            // This non-bold variant also right-aligns, unlike HeaderSubTop, which centres.
            docStyle.HorizontalAlignment = TextAlignmentType.Right;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            docStyle.IsTextWrapped = true;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 10;
            docStyle.Font.IsBold = false;

            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            docStyle.Name = "BodyStyle";
            docStyle.HorizontalAlignment = TextAlignmentType.Left;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            // Built-in number format 49 is the text format "@", applied to the cells
            // WriteTextualValue writes.
            docStyle.Number = 49;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 10;
            docStyle.Font.IsBold = false;

            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            docStyle.Name = "BodyStyleBold";
            docStyle.HorizontalAlignment = TextAlignmentType.Left;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 10;
            docStyle.Font.IsBold = true;

            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            docStyle.Name = "BodyStyleBoldRight";
            docStyle.HorizontalAlignment = TextAlignmentType.Right;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 10;
            docStyle.Font.IsBold = true;

            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            // Fixed euro pattern; the WriteCurrencyValue overloads use the style named by
            // CURRENCY_STYLE_NAME, not this one.
            docStyle.Name = "EuroCurrency";
            docStyle.HorizontalAlignment = TextAlignmentType.Right;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 10;
            docStyle.Font.IsBold = false;
            docStyle.Custom = "#,##0.00 €";

            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            docStyle.Name = "DateStyle";
            docStyle.HorizontalAlignment = TextAlignmentType.Right;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 10;
            docStyle.Font.IsBold = false;
            // Built-in format 14 is the short date format; this is the style WriteDateValue
            // applies.
            docStyle.Number = 14;

            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            docStyle.Name = "DateTimeStyle";
            docStyle.HorizontalAlignment = TextAlignmentType.Right;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 10;
            docStyle.Font.IsBold = false;
            // Built-in format 22 shows both date and time; this is the style WriteDateTimeValue
            // applies.
            docStyle.Number = 22;

            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            // Named through the constant so the WriteNumericalValue lookups stay in step. #,##0
            // groups thousands and shows whole numbers, while the stored decimal keeps its
            // fraction; the Cell overload of WriteNumericalValue writes a new Custom onto the
            // style it fetches under this name.
            docStyle.Name = NUMERIC_STYLE_NAME;
            docStyle.HorizontalAlignment = TextAlignmentType.Right;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 10;
            docStyle.Font.IsBold = false;
            docStyle.Custom = "#,##0";


            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            // Two fixed decimal places with grouping, so 1234.5 displays as 1,234.50.
            docStyle.Name = "Decimal";
            docStyle.HorizontalAlignment = TextAlignmentType.Right;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 10;
            docStyle.Font.IsBold = false;
            docStyle.Custom = "#,##0.00";


            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            // The WithBorder styles repeat their plain counterparts and add thin borders on all
            // four edges; only LineStyle is set, with no border colour, unlike MainTitle.
            docStyle.Name = "BodyStyleWithBorder";
            docStyle.HorizontalAlignment = TextAlignmentType.Left;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 10;
            docStyle.Font.IsBold = false;
            docStyle.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
            docStyle.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
            docStyle.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
            docStyle.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;

            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            docStyle.Name = "EuroCurrencyWithBorder";
            docStyle.HorizontalAlignment = TextAlignmentType.Right;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 10;
            docStyle.Font.IsBold = false;
            docStyle.Custom = "#,##0.00 €";
            docStyle.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
            docStyle.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
            docStyle.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
            docStyle.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;

            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            docStyle.Name = "NumericWithBorder";
            docStyle.HorizontalAlignment = TextAlignmentType.Right;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 10;
            docStyle.Font.IsBold = false;
            docStyle.Custom = "#,##0";
            docStyle.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
            docStyle.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
            docStyle.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
            docStyle.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;

            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            docStyle.Name = "DecimalWithBorder";
            docStyle.HorizontalAlignment = TextAlignmentType.Right;
            docStyle.VerticalAlignment = TextAlignmentType.Center;
            docStyle.Font.Name = "Verdana";
            docStyle.Font.Size = 10;
            docStyle.Font.IsBold = false;
            docStyle.Custom = "#,##0.00";
            docStyle.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
            docStyle.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
            docStyle.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
            docStyle.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;

            styleIndex = workbook.Styles.Add();
            docStyle = workbook.Styles[styleIndex];
            // Holds only the four thin borders, with no font, alignment or number format set.
            docStyle.Name = "BorderThinBlack";
            docStyle.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
            docStyle.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
            docStyle.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
            docStyle.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
        }
    }
}
