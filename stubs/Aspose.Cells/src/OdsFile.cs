// Stand-in for Aspose.Cells OpenDocument support: a small reader and writer of .ods cell values (no formats) over System.IO.Compression and LINQ to XML.
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Aspose.Cells
{
    internal static class OdsFile
    {
        internal const string MimeType = "application/vnd.oasis.opendocument.spreadsheet";

        private static readonly XNamespace Office = "urn:oasis:names:tc:opendocument:xmlns:office:1.0";
        private static readonly XNamespace Table = "urn:oasis:names:tc:opendocument:xmlns:table:1.0";
        private static readonly XNamespace Text = "urn:oasis:names:tc:opendocument:xmlns:text:1.0";
        private static readonly XNamespace Manifest = "urn:oasis:names:tc:opendocument:xmlns:manifest:1.0";

        internal static byte[] Write(Workbook workbook)
        {
            XElement spreadsheet = new XElement(Office + "spreadsheet");
            foreach (Worksheet sheet in workbook.Worksheets)
            {
                XElement table = new XElement(Table + "table", new XAttribute(Table + "name", sheet.Name));
                int nextRow = 0;
                foreach (IGrouping<int, Cell> row in sheet.Cells.All.Where(c => c.Value != null).GroupBy(c => c.Row))
                {
                    if (row.Key > nextRow)
                    {
                        table.Add(new XElement(Table + "table-row", new XAttribute(Table + "number-rows-repeated", row.Key - nextRow),
                            new XElement(Table + "table-cell")));
                    }
                    XElement rowElement = new XElement(Table + "table-row");
                    int nextColumn = 0;
                    foreach (Cell cell in row)
                    {
                        if (cell.Column > nextColumn)
                        {
                            rowElement.Add(new XElement(Table + "table-cell", new XAttribute(Table + "number-columns-repeated", cell.Column - nextColumn)));
                        }
                        rowElement.Add(CellElement(cell.Value));
                        nextColumn = cell.Column + 1;
                    }
                    table.Add(rowElement);
                    nextRow = row.Key + 1;
                }
                if (nextRow == 0)
                {
                    table.Add(new XElement(Table + "table-row", new XElement(Table + "table-cell")));
                }
                spreadsheet.Add(table);
            }
            XDocument content = new XDocument(new XElement(Office + "document-content",
                new XAttribute(XNamespace.Xmlns + "office", Office), new XAttribute(XNamespace.Xmlns + "table", Table),
                new XAttribute(XNamespace.Xmlns + "text", Text), new XAttribute(Office + "version", "1.2"),
                new XElement(Office + "body", spreadsheet)));
            XDocument manifest = new XDocument(new XElement(Manifest + "manifest",
                new XAttribute(XNamespace.Xmlns + "manifest", Manifest), new XAttribute(Manifest + "version", "1.2"),
                new XElement(Manifest + "file-entry", new XAttribute(Manifest + "full-path", "/"), new XAttribute(Manifest + "version", "1.2"), new XAttribute(Manifest + "media-type", MimeType)),
                new XElement(Manifest + "file-entry", new XAttribute(Manifest + "full-path", "content.xml"), new XAttribute(Manifest + "media-type", "text/xml"))));

            using (MemoryStream output = new MemoryStream())
            {
                using (ZipArchive zip = new ZipArchive(output, ZipArchiveMode.Create, true))
                {
                    // The mimetype entry comes first and uncompressed, as the format asks.
                    WriteEntry(zip, "mimetype", Encoding.ASCII.GetBytes(MimeType), CompressionLevel.NoCompression);
                    WriteEntry(zip, "META-INF/manifest.xml", Encoding.UTF8.GetBytes(manifest.Declaration + manifest.ToString(SaveOptions.DisableFormatting)), CompressionLevel.Optimal);
                    WriteEntry(zip, "content.xml", Encoding.UTF8.GetBytes(content.ToString(SaveOptions.DisableFormatting)), CompressionLevel.Optimal);
                }
                return output.ToArray();
            }
        }

        private static void WriteEntry(ZipArchive zip, string name, byte[] bytes, CompressionLevel level)
        {
            using (Stream stream = zip.CreateEntry(name, level).Open())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
        }

        private static XElement CellElement(object value)
        {
            if (value is double)
            {
                return new XElement(Table + "table-cell", new XAttribute(Office + "value-type", "float"),
                    new XAttribute(Office + "value", ((double)value).ToString("R", CultureInfo.InvariantCulture)),
                    new XElement(Text + "p", ((double)value).ToString(CultureInfo.InvariantCulture)));
            }
            if (value is bool)
            {
                return new XElement(Table + "table-cell", new XAttribute(Office + "value-type", "boolean"),
                    new XAttribute(Office + "boolean-value", (bool)value ? "true" : "false"), new XElement(Text + "p", (bool)value ? "TRUE" : "FALSE"));
            }
            if (value is DateTime)
            {
                string iso = ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                return new XElement(Table + "table-cell", new XAttribute(Office + "value-type", "date"),
                    new XAttribute(Office + "date-value", iso), new XElement(Text + "p", iso));
            }
            return new XElement(Table + "table-cell", new XAttribute(Office + "value-type", "string"),
                ((string)value).Split('\n').Select(line => new XElement(Text + "p", line)));
        }

        internal static WorksheetCollection Read(Stream data)
        {
            WorksheetCollection result = new WorksheetCollection();
            XDocument content;
            using (ZipArchive zip = new ZipArchive(data, ZipArchiveMode.Read, true))
            using (Stream stream = zip.GetEntry("content.xml").Open())
            {
                content = XDocument.Load(stream);
            }
            foreach (XElement table in content.Descendants(Table + "table"))
            {
                Cells cells = result.Add((string)table.Attribute(Table + "name")).Cells;
                int row = 0;
                foreach (XElement rowElement in table.Descendants(Table + "table-row"))
                {
                    int rowsRepeated = (int?)rowElement.Attribute(Table + "number-rows-repeated") ?? 1;
                    int column = 0;
                    // Only the office value attributes are read, and a table:formula attribute is
                    // ignored, so a formula cell comes back as its stored value. Aspose.Cells
                    // loads the formula from an .ods file.
                    foreach (XElement cellElement in rowElement.Elements().Where(e => e.Name == Table + "table-cell" || e.Name == Table + "covered-table-cell"))
                    {
                        int columnsRepeated = (int?)cellElement.Attribute(Table + "number-columns-repeated") ?? 1;
                        object value = ValueOf(cellElement);
                        if (value != null)
                        {
                            for (int r = row; r < row + rowsRepeated; r++)
                            {
                                for (int c = column; c < column + columnsRepeated; c++)
                                {
                                    cells[r, c].PutValue(value);
                                }
                            }
                        }
                        column += columnsRepeated;
                    }
                    row += rowsRepeated;
                }
            }
            return result;
        }

        private static object ValueOf(XElement cell)
        {
            string type = (string)cell.Attribute(Office + "value-type");
            switch (type)
            {
                case null:
                    return null;
                case "float":
                case "percentage":
                case "currency":
                    return double.Parse((string)cell.Attribute(Office + "value"), CultureInfo.InvariantCulture);
                case "boolean":
                    return (string)cell.Attribute(Office + "boolean-value") == "true";
                case "date":
                    return DateTime.Parse((string)cell.Attribute(Office + "date-value"), CultureInfo.InvariantCulture);
                default:
                    return string.Join("\n", cell.Elements(Text + "p").Select(p => p.Value));
            }
        }
    }
}
