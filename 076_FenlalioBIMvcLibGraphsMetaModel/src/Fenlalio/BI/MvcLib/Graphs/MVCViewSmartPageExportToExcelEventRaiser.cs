/*
 * Exports a graph's data as a spreadsheet download. It reads the graph element data stored under
 * dataKey and merges the results of every data source into one Data object. That object is then
 * written to a single-sheet Aspose.Cells workbook. The sheet has a translated title on row 0, the
 * series labels on row 1, and, from row 2, the x values in column 0 with each series' values in
 * its own column. The workbook is saved as xlsx or ods according to the user's export format and
 * returned as a FileContentResult.
 */
#region usings


using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Mvc;
using Aspose.Cells;
using Fenlalio.BI.MvcLib.Graphs.MetaModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
#endregion
namespace Fenlalio.BI.MvcLib.Graphs
{
    /// <summary>
    /// Exporta dados de um gráfico para o excel
    /// </summary>
    public class MVCViewSmartPageExportToExcelEventRaiser : MVCViewElementEventHandler
    {
        /// <summary>
        /// Nome do evento
        /// </summary>
        public const string EVENT_NAME = "SmartPageExportToExcel";
        /// <summary>
        /// Argumento que define o nome do evento a criar no MVCViewElementTrigger
        /// </summary>
        public static readonly MVCViewArgument EVENT_NAME_ARGUMENT = new MVCViewArgument() { Name = "EventName", Value = new StringValueWrapper(EVENT_NAME) };
        /// <summary>
        /// Instancia sigleton deste event handler
        /// </summary>
        public static MVCViewSmartPageExportToExcelEventRaiser INSTANCE = new MVCViewSmartPageExportToExcelEventRaiser();

        /// <summary>
        /// Static field initializers run before this body, so INSTANCE already exists when it is
        /// registered with MVCControllerBase on first use of the type.
        /// </summary>
        static MVCViewSmartPageExportToExcelEventRaiser()
        {
            // Adicionar o evento ao controlador base
            MVCControllerBase.AddElementEvent(INSTANCE);
        }
        /// <summary>
        /// Protegida para não poder ser instanciada (usar o singleton)
        /// </summary>
        protected MVCViewSmartPageExportToExcelEventRaiser() { }
        /// <summary>
        /// Lê o Nome do evento
        /// </summary>
        /// <returns>Nome do evento</returns>
        public override string GetEventName()
        {
            return EVENT_NAME;
        }
        /// <summary>
        /// Exporta os dados de um elemento para excel
        /// </summary>
        /// <param name="ctrl">Controlador MVC</param>
        /// <param name="eventKey">Key do evento</param>
        /// <param name="dataKey">Key dos dados do elemento</param>
        /// <param name="contextKey"></param>
        /// <returns>ActionResult</returns>
        protected override ActionResult RaiseInternal(MVCControllerBase ctrl, string eventKey, string dataKey, string contextKey)
        {
            // The graph definition needs at least one data source. With none, chartData stays null
            // and the first loop over its x values throws.
            MVCViewGraphElementData data = (MVCViewGraphElementData)ctrl.GetElementData(dataKey);
            Data chartData = null;
            foreach (var datasource in data.Definition.DataSources)
            {
                if (chartData == null)
                {
                    // The first data source's result becomes the accumulator and is extended in
                    // place. Series and x values from later sources are appended after its own, so
                    // two sources with three x values each give six x values.
                    chartData = datasource.GetData(data.Arguments);
                }
                else
                {
                    Data d = datasource.GetData(data.Arguments);
                    chartData.Series.AddRange(d.Series);
                    chartData.XValues.AddRange(d.XValues);
                }
            }
            Style style;
            StyleFlag flg = new StyleFlag();
            TranslatorValueWrapper translator = new TranslatorValueWrapper
            {
                ScreenCode = "Dynamic.SmartPages.Sales.EvaluationScale",
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SmartPagesElement,
                DefaultValue = new StringValueWrapper("Evaluation Scale")
            };
            // The translated label is used when one exists, otherwise the default "Evaluation
            // Scale". The same string names the sheet, the title and the download file.
            string sheetName = translator.HasValue ? translator.Value : translator.DefaultValue.Value;

            // Layout: the title is on row 0, the series headers on row 1, and data starts on row
            // 2. X values go in column 0 and series in the columns after it.
            int startLine = 0;
            int startColumn = 0;
            int headerLine = startLine + 1;
            int firstColumn = startColumn;
            int line = headerLine + 1;
            int column = firstColumn;
            using (Workbook book = AsposeHelper.CreateWorkbookInstance())
            {
                // Adiciona as styles definidas na metodologia
                ExcelHelper.AddBaseExcelStylesToWorkBook(book);

                Worksheet sheet = book.Worksheets.Add(sheetName);

                Cells cells = sheet.Cells;
                flg.All = true;
                
                // headers
                cells[startLine, startColumn].PutValue(sheetName);
                Style tstyle = cells[startLine, startColumn].GetStyle();
                tstyle.Font.Size = 15;
                tstyle.Font.IsBold = true;
                cells[startLine, startColumn].SetStyle(tstyle);
                // The title cell is merged across 16384 columns, the full column width of an xlsx
                // sheet.
                cells.Merge(startLine, startColumn, 1, 16384);
                sheet.AutoFitRow(startLine);
                sheet.AutoFitColumns();

                style = cells[startLine, startColumn].GetStyle();
                style.IsLocked = false;
                cells[startLine, startColumn].SetStyle(style);

                // X values run down column 0 from row 2, one row each, in the merged order.
                foreach (string x in chartData.XValues)
                {
                    style.IsLocked = false;
                    style = cells[line, column].GetStyle();
                    cells[line, column].SetStyle(style);
                    cells[line, column].PutValue(x);
                    sheet.AutoFitColumn(column);
                    line++;
                }
                column++;
                // Series headers start at column 1. Each uses AlternateLabel when it is not blank,
                // otherwise the configured label of the series definition.
                foreach (Serie serie in chartData.Series)
                {
                    line = headerLine;
                    style = cells[line, column].GetStyle();
                    cells[line, column].SetStyle(style);
                    cells[line, column].PutValue(string.IsNullOrWhiteSpace(serie.AlternateLabel) ? serie.Definition.Label : serie.AlternateLabel);
                    sheet.AutoFitColumn(column);
                    column++;
                }

                column = firstColumn;

                // Column is reset to 0 and incremented before each series, so series i goes to
                // column i + 1, matching its header. Row restarts at 2 for every series.
                foreach (Serie serie in chartData.Series)
                {
                    line = headerLine + 1;
                    column++;

                    foreach (var v in serie.GetValues())
                    {
                        // Null values leave their cell empty but still advance the row, so each
                        // value stays on the row of its x value.
                        if (v != null)
                        {
                            style.IsLocked = false;
                            style = cells[line, column].GetStyle();
                            cells[line, column].SetStyle(style);
                            // Each value is converted with ToHighChartsValue and written as a
                            // number by ExcelHelper.
                            ExcelHelper.WriteNumericalValue(v.ToHighChartsValue(), cells, column, line, book);
                            sheet.AutoFitColumn(column);
                        }
                        line++;
                    }
                }

                // Deletes every worksheet except the exported one, so the file contains a single
                // sheet.
                ExcelHelper.RemoveAllWorksheets(new List<string> { sheetName }, book);
                sheet.AutoFitColumns();
                using (MemoryStream stream = new MemoryStream())
                {
                    // Saves in the user's chosen format, xlsx when that is selected and ods
                    // otherwise.
                    book.Save(stream, ctrl.CurrentUserContext.ExportFormat == ExportFormatDataContract.Xlsx ? SaveFormat.Xlsx : SaveFormat.Ods);
                    byte[] fileContents = stream.ToArray();
                    var result = new FileContentResult(fileContents, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");
                    // The file name is the sheet name with spaces removed plus the extension of the
                    // saved format, then URL-encoded.
                    result.FileDownloadName = HttpUtility.UrlEncode(sheetName.Replace(" ", string.Empty) + (ctrl.CurrentUserContext.ExportFormat == ExportFormatDataContract.Xlsx ? ".xlsx" : ".ods"));
                    book.Dispose();
                    return result;
                }
            }
        }
    }
}
