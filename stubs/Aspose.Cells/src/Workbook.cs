// Stand-in for Aspose.Cells workbooks: loads and saves xlsx/xls through NPOI and ods through its own small reader and writer; only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public enum SaveFormat { Xlsx, Ods, ODS = Ods }

    public enum LoadFormat { Xlsx }

    public class LoadOptions
    {
        /// <summary>The format is told from the content (xlsx, xls or ods).</summary>
        public LoadOptions()
        {
        }

        public LoadOptions(LoadFormat loadFormat)
        {
            this.Format = loadFormat;
        }

        internal LoadFormat? Format { get; private set; }

        /// <summary>Text that reads as a number is loaded as a number.</summary>
        public bool ConvertNumericData { get; set; }
    }

    /// <summary>This stand-in validates no licence: SetLicense always fails, so the product stays unlicensed.</summary>
    public class License
    {
        public void SetLicense(string licenseName)
        {
            if (!File.Exists(licenseName))
            {
                throw new FileNotFoundException("Licence file not found.", licenseName);
            }
            throw new InvalidOperationException("The licence in '" + licenseName + "' cannot be validated: this stand-in for Aspose.Cells has no licensing.");
        }
    }

    public class WorksheetCollection : IEnumerable
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        public int Count
        {
            get { return this.sheets.Count; }
        }

        public Worksheet this[int index]
        {
            get { return this.sheets[index]; }
        }

        /// <summary>The sheet with that name (case ignored), or null.</summary>
        public Worksheet this[string name]
        {
            get { return this.sheets.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public Worksheet Add(string sheetName)
        {
            Worksheet sheet = new Worksheet(sheetName);
            this.sheets.Add(sheet);
            return sheet;
        }

        public void RemoveAt(string name)
        {
            this.sheets.Remove(this[name]);
        }

        /// <summary>The stand-in keeps no separate code names: a sheet's code name is its name.</summary>
        public Worksheet GetSheetByCodeName(string codeName)
        {
            return this[codeName];
        }

        public IEnumerator GetEnumerator()
        {
            return this.sheets.GetEnumerator();
        }
    }

    public class Workbook : IDisposable
    {
        /// <summary>A new workbook with one empty sheet, "Sheet1".</summary>
        public Workbook()
        {
            this.Worksheets = new WorksheetCollection();
            this.Styles = new StyleCollection();
            this.Worksheets.Add("Sheet1");
        }

        public Workbook(string file)
            : this(file, new LoadOptions())
        {
        }

        public Workbook(string file, LoadOptions loadOptions)
        {
            using (FileStream stream = File.OpenRead(file))
            {
                this.Load(stream, loadOptions);
            }
        }

        public Workbook(Stream stream)
            : this(stream, new LoadOptions())
        {
        }

        public Workbook(Stream stream, LoadOptions loadOptions)
        {
            this.Load(stream, loadOptions);
        }

        public WorksheetCollection Worksheets { get; private set; }

        public StyleCollection Styles { get; private set; }

        /// <summary>A new style, not added to Styles.</summary>
        public Style CreateStyle()
        {
            return new Style();
        }

        /// <summary>Writes the workbook into stream, which is left open where it is.</summary>
        public void Save(Stream stream, SaveFormat saveFormat)
        {
            byte[] bytes = saveFormat == SaveFormat.Ods ? OdsFile.Write(this) : NpoiFile.Write(this, new XSSFWorkbook());
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>The format follows the extension: .ods, .xls, else xlsx.</summary>
        public void Save(string fileName)
        {
            string extension = Path.GetExtension(fileName).ToLowerInvariant();
            byte[] bytes = extension == ".ods" ? OdsFile.Write(this)
                : NpoiFile.Write(this, extension == ".xls" ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook());
            File.WriteAllBytes(fileName, bytes);
        }

        /// <summary>
        /// Releases nothing in this stub, unlike Aspose.Cells, whose Dispose frees the workbook's
        /// resources; the worksheets stay readable after this call.
        /// </summary>
        public void Dispose()
        {
        }

        private void Load(Stream stream, LoadOptions loadOptions)
        {
            this.Styles = new StyleCollection();
            MemoryStream data = new MemoryStream();
            stream.CopyTo(data);
            data.Position = 0;
            if (loadOptions.Format == LoadFormat.Xlsx)
            {
                this.Worksheets = NpoiFile.Read(new XSSFWorkbook(data));
            }
            else if (IsOds(data))
            {
                this.Worksheets = OdsFile.Read(data);
            }
            else
            {
                this.Worksheets = NpoiFile.Read(WorkbookFactory.Create(data));
            }

            if (loadOptions.ConvertNumericData)
            {
                foreach (Worksheet sheet in this.Worksheets)
                {
                    foreach (Cell cell in sheet.Cells.All)
                    {
                        double number;
                        if (cell.Value is string && double.TryParse((string)cell.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                        {
                            cell.PutValue(number);
                        }
                    }
                }
            }
        }

        private static bool IsOds(MemoryStream data)
        {
            try
            {
                using (ZipArchive zip = new ZipArchive(new MemoryStream(data.ToArray()), ZipArchiveMode.Read))
                {
                    ZipArchiveEntry entry = zip.GetEntry("mimetype");
                    if (entry == null)
                    {
                        return false;
                    }
                    using (StreamReader reader = new StreamReader(entry.Open()))
                    {
                        return reader.ReadToEnd().Trim() == OdsFile.MimeType;
                    }
                }
            }
            catch (InvalidDataException)
            {
                return false;
            }
        }
    }
}
