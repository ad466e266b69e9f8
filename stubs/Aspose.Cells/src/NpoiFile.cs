// Stand-in for Aspose.Cells file handling: copies the in-memory sheets to and from an NPOI workbook (xlsx or xls).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using NPOI.XSSF.UserModel.Extensions;

namespace Aspose.Cells
{
    internal static class NpoiFile
    {
        private static readonly Dictionary<BorderType, BorderSide> Sides = new Dictionary<BorderType, BorderSide>
        {
            { BorderType.TopBorder, BorderSide.TOP }, { BorderType.BottomBorder, BorderSide.BOTTOM },
            { BorderType.LeftBorder, BorderSide.LEFT }, { BorderType.RightBorder, BorderSide.RIGHT },
        };

        internal static byte[] Write(Workbook source, IWorkbook book)
        {
            Dictionary<string, ICellStyle> formats = new Dictionary<string, ICellStyle>();
            Dictionary<string, IFont> fonts = new Dictionary<string, IFont>();
            Func<Style, ICellStyle> formatOf = style =>
            {
                ICellStyle format;
                if (!formats.TryGetValue(style.Key, out format))
                {
                    format = ToNpoi(style, book, fonts);
                    formats[style.Key] = format;
                }
                return format;
            };

            foreach (Worksheet sheet in source.Worksheets)
            {
                ISheet target = book.CreateSheet(sheet.Name);
                if (!sheet.IsVisible)
                {
                    book.SetSheetHidden(book.GetSheetIndex(target), SheetState.Hidden);
                }
                target.DisplayZeros = sheet.DisplayZeros;
                Cells cells = sheet.Cells;
                if (cells.StandardWidthValue != null)
                {
                    target.DefaultColumnWidth = (int)Math.Round(cells.StandardWidthValue.Value);
                }
                foreach (Column column in cells.ColumnMap.Values)
                {
                    if (column.OwnStyle != null)
                    {
                        target.SetDefaultColumnStyle(column.Index, formatOf(column.OwnStyle));
                    }
                    if (column.Width != null)
                    {
                        target.SetColumnWidth(column.Index, (int)(column.Width.Value * 256));
                    }
                    if (column.IsHidden)
                    {
                        target.SetColumnHidden(column.Index, true);
                    }
                }
                foreach (Cell cell in cells.All)
                {
                    IRow row = target.GetRow(cell.Row) ?? target.CreateRow(cell.Row);
                    ICell npoiCell = row.CreateCell(cell.Column);
                    object value = cell.Value;
                    if (value is string)
                    {
                        npoiCell.SetCellValue((string)value);
                    }
                    else if (value is double)
                    {
                        npoiCell.SetCellValue((double)value);
                    }
                    else if (value is bool)
                    {
                        npoiCell.SetCellValue((bool)value);
                    }
                    else if (value is DateTime)
                    {
                        npoiCell.SetCellValue((DateTime)value);
                    }
                    Style style = cell.GetStyle();
                    if (value is DateTime && style.Number == 0 && style.Custom == null)
                    {
                        style.Custom = Cell.NumberFormat(style, value);
                    }
                    npoiCell.CellStyle = formatOf(style);
                }
                foreach (KeyValuePair<int, double> height in cells.RowHeights)
                {
                    (target.GetRow(height.Key) ?? target.CreateRow(height.Key)).HeightInPoints = (float)height.Value;
                }
                foreach (CellRangeAddress merge in cells.Merges)
                {
                    target.AddMergedRegion(merge);
                }
                IEnumerable<int> fitted = sheet.AutoFitAll ? Enumerable.Range(0, cells.MaxColumn + 1) : sheet.AutoFitColumnSet;
                foreach (int column in fitted.ToList())
                {
                    target.AutoSizeColumn(column);
                }
                if (sheet.IsProtected)
                {
                    target.ProtectSheet(sheet.Password ?? string.Empty);
                }
            }

            using (MemoryStream output = new MemoryStream())
            {
                book.Write(output);
                return output.ToArray();
            }
        }

        internal static WorksheetCollection Read(IWorkbook book)
        {
            WorksheetCollection result = new WorksheetCollection();
            Dictionary<short, Style> styles = new Dictionary<short, Style>();
            Func<ICellStyle, Style> styleOf = format =>
            {
                Style style;
                if (!styles.TryGetValue(format.Index, out style))
                {
                    style = FromNpoi(format, book);
                    styles[format.Index] = style;
                }
                return style;
            };

            for (int i = 0; i < book.NumberOfSheets; i++)
            {
                ISheet source = book.GetSheetAt(i);
                Worksheet sheet = result.Add(source.SheetName);
                sheet.IsVisible = !book.IsSheetHidden(i) && !book.IsSheetVeryHidden(i);
                sheet.DisplayZeros = source.DisplayZeros;
                if (source.Protect)
                {
                    sheet.SetProtected();
                }
                Cells cells = sheet.Cells;
                int lastColumn = -1;
                for (int r = source.FirstRowNum; r <= source.LastRowNum; r++)
                {
                    IRow row = source.GetRow(r);
                    if (row == null)
                    {
                        continue;
                    }
                    if (row.Height != source.DefaultRowHeight)
                    {
                        cells.SetRowHeight(r, row.HeightInPoints);
                    }
                    foreach (ICell npoiCell in row.Cells)
                    {
                        Cell cell = cells[r, npoiCell.ColumnIndex];
                        cell.PutValue(ValueOf(npoiCell));
                        if (npoiCell.CellStyle != null && npoiCell.CellStyle.Index != 0)
                        {
                            cell.OwnStyle = styleOf(npoiCell.CellStyle);
                        }
                        lastColumn = Math.Max(lastColumn, npoiCell.ColumnIndex);
                    }
                }
                for (int c = 0; c <= lastColumn; c++)
                {
                    ICellStyle columnFormat = ColumnStyleOf(source, c);
                    if (columnFormat != null && columnFormat.Index != 0)
                    {
                        cells.Columns[c].OwnStyle = styleOf(columnFormat);
                    }
                    if (source.GetColumnWidth(c) != source.DefaultColumnWidth * 256)
                    {
                        cells.Columns[c].Width = source.GetColumnWidth(c) / 256.0;
                    }
                    if (source.IsColumnHidden(c))
                    {
                        cells.HideColumn(c);
                    }
                }
                for (int m = 0; m < source.NumMergedRegions; m++)
                {
                    cells.Merges.Add(source.GetMergedRegion(m));
                }
            }
            return result;
        }

        /// <summary>NPOI 2.4.1 throws for an xlsx column entry that has a width but no style.</summary>
        private static ICellStyle ColumnStyleOf(ISheet sheet, int column)
        {
            try
            {
                return sheet.GetColumnStyle(column);
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        private static object ValueOf(ICell cell)
        {
            // Formulas are not kept. A formula cell is read as its cached result, and Write sets
            // only plain values. Aspose.Cells loads and saves the formula text.
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.Numeric:
                    return DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                default:
                    return null;
            }
        }

        private static ICellStyle ToNpoi(Style style, IWorkbook book, Dictionary<string, IFont> fonts)
        {
            ICellStyle format = book.CreateCellStyle();
            // Only the font name, size and bold flag are carried over here. Aspose.Cells also
            // writes italic, underline, strikeout and font color.
            string fontKey = style.Font.Name + "|" + style.Font.Size + "|" + style.Font.IsBold;
            IFont font;
            if (!fonts.TryGetValue(fontKey, out font))
            {
                font = book.CreateFont();
                font.FontName = style.Font.Name;
                font.FontHeightInPoints = (short)style.Font.Size;
                font.IsBold = style.Font.IsBold;
                fonts[fontKey] = font;
            }
            format.SetFont(font);
            format.Alignment = style.HorizontalAlignment == TextAlignmentType.Left ? HorizontalAlignment.Left
                : style.HorizontalAlignment == TextAlignmentType.Center ? HorizontalAlignment.Center
                : style.HorizontalAlignment == TextAlignmentType.Right ? HorizontalAlignment.Right
                : HorizontalAlignment.General;
            // Vertical alignment has only two outcomes here: Center stays Center, and every other
            // value, Top included, becomes Bottom. Aspose.Cells keeps top alignment as it is.
            format.VerticalAlignment = style.VerticalAlignment == TextAlignmentType.Center ? VerticalAlignment.Center : VerticalAlignment.Bottom;
            format.WrapText = style.IsTextWrapped;
            format.IsLocked = style.IsLocked;
            format.DataFormat = style.Custom != null ? book.CreateDataFormat().GetFormat(style.Custom) : (short)style.Number;
            // Only the Solid pattern gets a fill in this stub. Aspose.Cells also writes the other
            // BackgroundType patterns, such as the gray and stripe fills, which here produce no
            // fill at all.
            if (style.Pattern == BackgroundType.Solid)
            {
                format.FillPattern = FillPattern.SolidForeground;
                SetColor(book, format, style.ForegroundColor, true);
                SetColor(book, format, style.BackgroundColor, false);
            }
            format.BorderTop = BorderOf(style, BorderType.TopBorder);
            format.BorderBottom = BorderOf(style, BorderType.BottomBorder);
            format.BorderLeft = BorderOf(style, BorderType.LeftBorder);
            format.BorderRight = BorderOf(style, BorderType.RightBorder);
            foreach (KeyValuePair<BorderType, BorderSide> side in Sides)
            {
                Color color = style.Borders[side.Key].Color;
                if (color.IsEmpty)
                {
                    continue;
                }
                if (format is XSSFCellStyle)
                {
                    ((XSSFCellStyle)format).SetBorderColor(side.Value, new XSSFColor(color));
                }
                else
                {
                    short index = PaletteIndex((HSSFWorkbook)book, color);
                    if (side.Key == BorderType.TopBorder) format.TopBorderColor = index;
                    if (side.Key == BorderType.BottomBorder) format.BottomBorderColor = index;
                    if (side.Key == BorderType.LeftBorder) format.LeftBorderColor = index;
                    if (side.Key == BorderType.RightBorder) format.RightBorderColor = index;
                }
            }
            return format;
        }

        private static BorderStyle BorderOf(Style style, BorderType type)
        {
            // Only thin lines survive. Every other CellBorderType, such as Medium, Thick or
            // Dashed, is written as no border, whereas Aspose.Cells writes each of those line
            // styles.
            return style.Borders[type].LineStyle == CellBorderType.Thin ? BorderStyle.Thin : BorderStyle.None;
        }

        private static void SetColor(IWorkbook book, ICellStyle format, Color color, bool foreground)
        {
            if (color.IsEmpty)
            {
                return;
            }
            if (format is XSSFCellStyle)
            {
                if (foreground)
                {
                    ((XSSFCellStyle)format).SetFillForegroundColor(new XSSFColor(color));
                }
                else
                {
                    ((XSSFCellStyle)format).SetFillBackgroundColor(new XSSFColor(color));
                }
            }
            else if (foreground)
            {
                format.FillForegroundColor = PaletteIndex((HSSFWorkbook)book, color);
            }
            else
            {
                format.FillBackgroundColor = PaletteIndex((HSSFWorkbook)book, color);
            }
        }

        private static short PaletteIndex(HSSFWorkbook book, Color color)
        {
            return book.GetCustomPalette().FindSimilarColor(color.R, color.G, color.B).Indexed;
        }

        private static Style FromNpoi(ICellStyle format, IWorkbook book)
        {
            Style style = new Style();
            IFont font = format.GetFont(book);
            style.Font.Name = font.FontName;
            style.Font.Size = (int)font.FontHeightInPoints;
            style.Font.IsBold = font.IsBold;
            style.HorizontalAlignment = format.Alignment == HorizontalAlignment.Left ? TextAlignmentType.Left
                : format.Alignment == HorizontalAlignment.Center ? TextAlignmentType.Center
                : format.Alignment == HorizontalAlignment.Right ? TextAlignmentType.Right
                : TextAlignmentType.General;
            style.VerticalAlignment = format.VerticalAlignment == VerticalAlignment.Center ? TextAlignmentType.Center : TextAlignmentType.Bottom;
            style.IsTextWrapped = format.WrapText;
            style.IsLocked = format.IsLocked;
            if (BuiltinFormats.GetBuiltinFormat(format.DataFormat) != null)
            {
                style.Number = format.DataFormat;
            }
            else
            {
                style.Custom = format.GetDataFormatString();
            }
            if (format.FillPattern == FillPattern.SolidForeground)
            {
                style.Pattern = BackgroundType.Solid;
                style.ForegroundColor = ColorOf(book, format.FillForegroundColorColor);
                style.BackgroundColor = ColorOf(book, format.FillBackgroundColorColor);
            }
            // Any NPOI border other than none is read back as thin, so medium, thick and dashed
            // borders all become CellBorderType.Thin. Aspose.Cells keeps the line style it reads.
            style.Borders[BorderType.TopBorder].LineStyle = format.BorderTop == BorderStyle.None ? CellBorderType.None : CellBorderType.Thin;
            style.Borders[BorderType.BottomBorder].LineStyle = format.BorderBottom == BorderStyle.None ? CellBorderType.None : CellBorderType.Thin;
            style.Borders[BorderType.LeftBorder].LineStyle = format.BorderLeft == BorderStyle.None ? CellBorderType.None : CellBorderType.Thin;
            style.Borders[BorderType.RightBorder].LineStyle = format.BorderRight == BorderStyle.None ? CellBorderType.None : CellBorderType.Thin;
            if (format is XSSFCellStyle)
            {
                foreach (KeyValuePair<BorderType, BorderSide> side in Sides)
                {
                    style.Borders[side.Key].Color = ColorOf(book, ((XSSFCellStyle)format).GetBorderColor(side.Value));
                }
            }
            return style;
        }

        private static Color ColorOf(IWorkbook book, IColor color)
        {
            byte[] rgb = color is XSSFColor ? ((XSSFColor)color).RGB : color is NPOI.HSSF.Util.HSSFColor ? ((NPOI.HSSF.Util.HSSFColor)color).RGB : null;
            return rgb == null || rgb.Length < 3 ? Color.Empty : Color.FromArgb(rgb[rgb.Length - 3], rgb[rgb.Length - 2], rgb[rgb.Length - 1]);
        }
    }
}
